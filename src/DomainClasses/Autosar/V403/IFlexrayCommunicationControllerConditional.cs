using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayCommunicationControllerConditional
	
	// End of user code
	public interface IFlexrayCommunicationControllerConditional : IFlexrayCommunicationControllerContent
	{
		/// <summary>
		/// Each conditional entry carries its own variation point, so one controller can hold
		/// several content sets that differ by variant.
		/// </summary>
		VariationPoint VariationPoint{get; set;}
	}
}
