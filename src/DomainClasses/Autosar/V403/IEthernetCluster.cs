/*
 * Defines a packageable Ethernet cluster. Its one member of its own is a read-only collection of
 * conditional variants, each with its own variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEthernetCluster : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        IEthernetClusterConditionalCollection EthernetClusterVariants
        {
            get;
        }
    }
}
