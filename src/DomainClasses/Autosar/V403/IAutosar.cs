/*
 * Declares the document root, with settable admin data and introduction block and a getter-only
 * ArPackages collection holding the packages.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAutosar : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        AdminData AdminData
        {
            get;
            set;
        }
        DocumentationBlock Introduction
        {
            get;
            set;
        }
        IArPackageCollection ArPackages
        {
            get;
        }
    }
}
