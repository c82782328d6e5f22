using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwSystemconst
    /// </summary>
    public interface ISwSystemconst : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwSystemconst SwDataDefProps
        /// </summary>
        SwDataDefProps SwDataDefProps
        {
            // The constant's properties are replaced as a whole on assignment.
            get;
            set;
        }

    }
}
