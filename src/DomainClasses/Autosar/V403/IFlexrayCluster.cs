/*
 * Defines a packageable FlexRay cluster. Its one member of its own is a read-only collection of
 * conditional variants.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayCluster : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        IFlexrayClusterConditionalCollection FlexrayClusterVariants
        {
            get;
        }
    }
}
