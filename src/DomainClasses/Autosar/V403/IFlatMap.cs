/*
 * Defines a packageable blueprintable map whose content is a get-only collection of flat instance
 * descriptors, reachable by short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlatMap : IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        IFlatInstanceDescriptorCollection Instances
        {
            get;
        }
    }
}
