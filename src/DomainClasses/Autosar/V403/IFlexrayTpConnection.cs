/*
 * Describes one FlexRay transport connection. It links a transmitter node, receiver nodes, receive
 * and transmit PDU pools, direct and reversed SDUs, a multicast address and a connection control,
 * all through get-only references.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpConnection
	
	// End of user code
	public interface IFlexrayTpConnection : IAutosarObject
	{
		string BandwidthLimitation {get; set;}
		IPduObjectRef DirectTpSduRef{get;}
		TpAddressObjectRef MulticastRef{get;}
		/// <summary>
		/// A connection has a single TransmitterRef but a collection of receiver references.
		/// </summary>
		IFlexrayTpNodeObjectRefCollection ReceiverRefs{get;}
		IPduObjectRef ReversedTpSduRef{get;}
		FlexrayTpPduPoolObjectRef RxPduPoolRef{get;}
		FlexrayTpConnectionControlObjectRef TpConnectionControlRef{get;}
		FlexrayTpNodeObjectRef TransmitterRef{get;}
		FlexrayTpPduPoolObjectRef TxPduPoolRef{get;}
		VariationPoint VariationPoint{get; set;}
	}
}
