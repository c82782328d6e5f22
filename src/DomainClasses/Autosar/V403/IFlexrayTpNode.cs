using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpNode
	
	// End of user code
	public interface IFlexrayTpNode : IIdentifiable
	{
		/// <summary>
		/// Connectors are referenced, not owned, so removing one here leaves the connector itself
		/// in place.
		/// </summary>
		ICommunicationConnectorObjectRefCollection ConnectorRefs{get;}
		TpAddressObjectRef TpAddressRef{get;}
		VariationPoint VariationPoint{get; set;}
	}
}
