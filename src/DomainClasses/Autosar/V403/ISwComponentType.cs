using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwComponentType
    /// </summary>
    public interface ISwComponentType : IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwComponentType SwComponentDocumentations
        /// </summary>
        ISwComponentDocumentationCollection SwComponentDocumentations
        {
            // The documentation, port and port group collections are getter-only. Change their
            // contents rather than the collections.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwComponentType Ports
        /// </summary>
        ISwComponentType_PortsCollection Ports
        {
            // Ports may be of either kind, so this is a choice collection with typed views.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwComponentType PortGroups
        /// </summary>
        IPortGroupCollection PortGroups
        {
            // Port groups are changed only through the returned collection.
            get;
        }

    }
}
