/*
 * Extends ITpConfig with FlexRay transport protocol content, held as six get-only collections: PDU
 * pools, addresses, connections, connection controls, ECUs and nodes.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpConfig
	
	// End of user code
	public interface IFlexrayTpConfig : ITpConfig
	{
		IFlexrayTpPduPoolCollection PduPools{get;}
		ITpAddressCollection TpAddresss{get;}
		IFlexrayTpConnectionCollection TpConnections{get;}
		IFlexrayTpConnectionControlCollection TpConnectionControls{get;}
		IFlexrayTpEcuCollection TpEcus{get;}
		IFlexrayTpNodeCollection TpNodes{get;}
	}
}
