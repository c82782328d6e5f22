/*
 * Defines a named FlexRay transport node. It binds one transport address reference to a collection
 * of FlexRay connector references, under a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayArTpNode : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Connectors form a reference collection, so one node can sit on several connectors.
        /// </summary>
        IFlexrayCommunicationConnectorObjectRefCollection ConnectorRefs
        {
            get;
        }

        TpAddressObjectRef TpAddressRef
        {
            get;
        }

        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
