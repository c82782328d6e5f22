using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IHeapUsage
	
	// End of user code
	public interface IHeapUsage : IIdentifiable
	{
		/// <summary>
		/// Hardware and software context are owned values; the hardware element is only referenced.
		/// </summary>
		HardwareConfiguration HardwareConfiguration{get; set;}
		HwElementObjectRef HwElementRef{get;}
		SoftwareContext SoftwareContext{get; set;}
		VariationPoint VariationPoint{get; set;}
	}
}
