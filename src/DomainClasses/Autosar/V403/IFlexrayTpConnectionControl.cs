/*
 * Declares a named set of FlexRay transport connection limits and timeouts. Limits are strings,
 * and the seven time values are doubles paired with Has flags.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpConnectionControl
	
	// End of user code
	public interface IFlexrayTpConnectionControl : IIdentifiable
	{
		/// <summary>
		/// HasAckType records whether AckType holds a value, since an enum property cannot be null.
		/// </summary>
		TpAckType AckType {get; set;}
		bool HasAckType {get; set;}
		string MaxAr {get; set;}
		string MaxAs {get; set;}
		string MaxBufferSize {get; set;}
		string MaxFcWait {get; set;}
		string MaxFrIf {get; set;}
		string MaxNumberOfNpduPerCycle {get; set;}
		string MaxRetries {get; set;}
		string SeparationCycleExponent {get; set;}
		/// <summary>
		/// Each double timing value here is followed by a Has flag that tells whether the value is
		/// set.
		/// </summary>
		double TimeBr {get; set;}
		bool HasTimeBr {get; set;}
		double TimeBuffer {get; set;}
		bool HasTimeBuffer {get; set;}
		double TimeFrIf {get; set;}
		bool HasTimeFrIf {get; set;}
		double TimeoutAr {get; set;}
		bool HasTimeoutAr {get; set;}
		double TimeoutAs {get; set;}
		bool HasTimeoutAs {get; set;}
		double TimeoutBs {get; set;}
		bool HasTimeoutBs {get; set;}
		double TimeoutCr {get; set;}
		bool HasTimeoutCr {get; set;}
		VariationPoint VariationPoint{get; set;}
	}
}
