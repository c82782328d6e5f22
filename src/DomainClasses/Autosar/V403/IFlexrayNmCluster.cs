/*
 * Extends INmCluster with FlexRay network management settings. Counts, cycles and switches are
 * strings, while the five time values are doubles, each followed by a Has flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayNmCluster
	
	// End of user code
	public interface IFlexrayNmCluster : INmCluster
	{
		string NmCarWakeUpBitPosition {get; set;}
		string NmCarWakeUpFilterEnabled {get; set;}
		string NmCarWakeUpFilterNodeId {get; set;}
		string NmCarWakeUpRxEnabled {get; set;}
		string NmControlBitVectorActive {get; set;}
		string NmDataCycle {get; set;}
		string NmDataEnabled {get; set;}
		/// <summary>
		/// Has flags like this one record whether the double before it holds a value, since a
		/// double cannot be null.
		/// </summary>
		double NmDetectionLock {get; set;}
		bool HasNmDetectionLock {get; set;}
		double NmMainFunctionPeriod {get; set;}
		bool HasNmMainFunctionPeriod {get; set;}
		double NmMessageTimeoutTime {get; set;}
		bool HasNmMessageTimeoutTime {get; set;}
		string NmReadySleepCount {get; set;}
		double NmRemoteSleepIndicationTime {get; set;}
		bool HasNmRemoteSleepIndicationTime {get; set;}
		string NmRepeatMessageBitActive {get; set;}
		double NmRepeatMessageTime {get; set;}
		bool HasNmRepeatMessageTime {get; set;}
		string NmRepetitionCycle {get; set;}
		string NmVotingCycle {get; set;}
	}
}
