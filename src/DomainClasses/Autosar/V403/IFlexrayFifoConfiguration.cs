/*
 * Describes one FIFO configuration: a channel reference, message id match and mask values, cycle
 * and depth settings, and a nested collection of FIFO ranges.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayFifoConfiguration
	
	// End of user code
	public interface IFlexrayFifoConfiguration : IAutosarObject
	{
		string AdmitWithoutMessageId {get; set;}
		string BaseCycle {get; set;}
		/// <summary>
		/// The reference cannot be reassigned through this interface.
		/// </summary>
		FlexrayPhysicalChannelObjectRef ChannelRef{get;}
		string CycleRepetition {get; set;}
		string FifoDepth {get; set;}
		IFlexrayFifoRangeCollection FifoRanges{get;}
		string MsgIdMask {get; set;}
		string MsgIdMatch {get; set;}
	}
}
