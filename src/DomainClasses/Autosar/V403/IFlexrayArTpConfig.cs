/*
 * Defines a FlexRay transport configuration as three get-only collections: addresses, channels and
 * nodes. Nodes and connections refer to addresses through TpAddressObjectRef, and nodes can be
 * looked up by short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayArTpConfig : ITpConfig, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        ITpAddressCollection TpAddresss
        {
            get;
        }

        IFlexrayArTpChannelCollection TpChannels
        {
            get;
        }

        IFlexrayArTpNodeCollection TpNodes
        {
            get;
        }
    }
}
