using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwAxisType
    /// </summary>
    public interface ISwAxisType : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwAxisType SwGenericAxisDesc
        /// </summary>
        DocumentationBlock SwGenericAxisDesc
        {
            // The description block is replaced as a whole on assignment.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwAxisType SwGenericAxisParamTypes
        /// </summary>
        ISwGenericAxisParamTypeCollection SwGenericAxisParamTypes
        {
            // Parameter types are reached through this getter-only collection, which also supports
            // lookup by short name.
            get;
        }

    }
}
