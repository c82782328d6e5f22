using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IHwAttributeValue
	
	// End of user code
	public interface IHwAttributeValue : IAutosarObject
	{
		Annotation Annotation {get; set;}
		HwAttributeDefObjectRef HwAttributeDefRef{get;}
		/// <summary>
		/// A value can sit in V or in Vt; nothing here stops both being set.
		/// </summary>
		NumericalValueVariationPoint V {get; set;}
		string Vt {get; set;}
		VariationPoint VariationPoint{get; set;}
	}
}
