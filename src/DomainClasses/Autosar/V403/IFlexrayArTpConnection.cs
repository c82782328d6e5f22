/*
 * Defines one FlexRay transport connection: a source node, target nodes, an optional multicast
 * address, transmit PDUs, a flow control PDU, and direct and reversed SDU references. Every member
 * is a get-only reference or reference collection, so a connection changes through those objects
 * rather than by assignment.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayArTpConnection : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        IPduObjectRef DirectTpSduRef
        {
            get;
        }

        NPduObjectRef FlowControlPduRef
        {
            get;
        }

        TpAddressObjectRef MulticastRef
        {
            get;
        }

        IPduObjectRef ReversedTpSduRef
        {
            get;
        }

        FlexrayArTpNodeObjectRef SourceRef
        {
            get;
        }

        /// <summary>
        /// Targets form a collection, so one connection can name any number of target nodes.
        /// </summary>
        IFlexrayArTpNodeObjectRefCollection TargetRefs
        {
            get;
        }

        INPduObjectRefCollection TransmitPduRefs
        {
            get;
        }
    }
}
