using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwComponentPrototype
    /// </summary>
    public interface ISwComponentPrototype : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwComponentPrototype TypeTref
        /// </summary>
        SwComponentTypeObjectRef TypeTref
        {
            // The type reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwComponentPrototype VariationPoint
        /// </summary>
        VariationPoint VariationPoint
        {
            // The variation point is replaced as a whole on assignment.
            get;
            set;
        }

    }
}
