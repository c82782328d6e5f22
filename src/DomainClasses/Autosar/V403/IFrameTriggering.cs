using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFrameTriggering
	
	// End of user code
	public interface IFrameTriggering : IIdentifiable
	{
		/// <summary>
		/// The frame is referenced, so several triggerings can share one frame.
		/// </summary>
		IFramePortObjectRefCollection FramePortRefs{get;}
		FrameObjectRef FrameRef{get;}
		IPduTriggeringRefConditionalCollection PduTriggerings{get;}
		VariationPoint VariationPoint{get; set;}
	}
}
