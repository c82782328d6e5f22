using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFrameMapping
	
	// End of user code
	public interface IFrameMapping : IAutosarObject
	{
		/// <summary>
		/// Source and target are frame triggerings, not frames, so the mapping is tied to specific
		/// channels.
		/// </summary>
		DocumentationBlock Introduction {get; set;}
		FrameTriggeringObjectRef SourceFrameRef{get;}
		FrameTriggeringObjectRef TargetFrameRef{get;}
		VariationPoint VariationPoint{get; set;}
	}
}
