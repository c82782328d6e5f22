using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IGateway
	
	// End of user code
	public interface IGateway : IPackageableElement
	{
		/// <summary>
		/// The three mapping collections are owned by the gateway; the ECU is only referenced.
		/// </summary>
		EcuInstanceObjectRef EcuRef{get;}
		IFrameMappingCollection FrameMappings{get;}
		IIPduMappingCollection IPduMappings{get;}
		IISignalMappingCollection SignalMappings{get;}
	}
}
