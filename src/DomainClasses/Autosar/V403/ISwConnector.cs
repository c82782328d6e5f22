using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwConnector
    /// </summary>
    public interface ISwConnector : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwConnector MappingRef
        /// </summary>
        PortInterfaceMappingObjectRef MappingRef
        {
            // The mapping reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwConnector VariationPoint
        /// </summary>
        VariationPoint VariationPoint
        {
            // The variation point is replaced as a whole on assignment.
            get;
            set;
        }

    }
}
