using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IHardwareConfiguration
	
	// End of user code
	public interface IHardwareConfiguration : IAutosarObject
	{
		string AdditionalInformation {get; set;}
		/// <summary>
		/// Mode and speed are free text and are not parsed.
		/// </summary>
		string ProcessorMode {get; set;}
		string ProcessorSpeed {get; set;}
	}
}
