/*
 * Declares the full set of FlexRay communication controller settings, which
 * IFlexrayCommunicationControllerConditional extends with a variation point. Nearly every setting
 * is a read-write string, and the FIFO configurations are held in a nested collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayCommunicationControllerContent
	
	// End of user code
	public interface IFlexrayCommunicationControllerContent : IAutosarObject
	{
		/// <summary>
		/// Numeric and flag-like settings such as this one are typed as string, so they hold text
		/// and are not checked as numbers here.
		/// </summary>
		string AcceptedStartupRange {get; set;}
		string AllowHaltDueToClock {get; set;}
		string AllowPassiveToActive {get; set;}
		string ClusterDriftDamping {get; set;}
		string DecodingCorrection {get; set;}
		string DelayCompensationA {get; set;}
		string DelayCompensationB {get; set;}
		string ExternOffsetCorrection {get; set;}
		string ExternRateCorrection {get; set;}
		string ExternalSync {get; set;}
		string FallBackInternal {get; set;}
		/// <summary>
		/// The property is get-only, so callers change FIFO entries through the collection's own
		/// methods and cannot swap the collection itself.
		/// </summary>
		IFlexrayFifoConfigurationCollection FlexrayFifos{get;}
		string KeySlotId {get; set;}
		string KeySlotOnlyEnabled {get; set;}
		string KeySlotUsedForStartUp {get; set;}
		string KeySlotUsedForSync {get; set;}
		string LatestTx {get; set;}
		string ListenTimeout {get; set;}
		string MacroInitialOffsetA {get; set;}
		string MacroInitialOffsetB {get; set;}
		string MaximumDynamicPayloadLength {get; set;}
		string MicroInitialOffsetA {get; set;}
		string MicroInitialOffsetB {get; set;}
		string MicroPerCycle {get; set;}
		/// <summary>
		/// This is the interface's only double setting, and HasMicrotickDuration beside it records
		/// whether a value is present, since a double cannot be null.
		/// </summary>
		double MicrotickDuration {get; set;}
		bool HasMicrotickDuration {get; set;}
		string NmVectorEarlyUpdate {get; set;}
		string OffsetCorrectionOut {get; set;}
		string RateCorrectionOut {get; set;}
		string SamplesPerMicrotick {get; set;}
		string SecondKeySlotId {get; set;}
		string TwoKeySlotMode {get; set;}
		string WakeUpPattern {get; set;}
	}
}
