/*
 * Declares the data-type base that combines blueprint and packageable element. It has one settable
 * SwDataDefProps object, which can be replaced as a whole.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAutosarDataType : IAtpBlueprint, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        SwDataDefProps SwDataDefProps
        {
            get;
            set;
        }
    }
}
