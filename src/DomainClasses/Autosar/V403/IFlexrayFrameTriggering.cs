using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayFrameTriggering
	
	// End of user code
	public interface IFlexrayFrameTriggering : IFrameTriggering
	{
		/// <summary>
		/// Timings live in a read-only collection owned by the triggering, beside the base frame
		/// triggering members.
		/// </summary>
		IFlexrayAbsolutelyScheduledTimingCollection AbsolutelyScheduledTimings{get;}
		string AllowDynamicLSduLength {get; set;}
		string MessageId {get; set;}
		string PayloadPreambleIndicator {get; set;}
	}
}
