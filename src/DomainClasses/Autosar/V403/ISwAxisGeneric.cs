using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwAxisGeneric
    /// </summary>
    public interface ISwAxisGeneric : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwAxisGeneric SwAxisTypeRef
        /// </summary>
        SwAxisTypeObjectRef SwAxisTypeRef
        {
            // The type reference has only a getter, so callers change the referenced object it
            // returns rather than assigning a new reference.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwAxisGeneric SwNumberOfAxisPoints
        /// </summary>
        IntegerValueVariationPoint SwNumberOfAxisPoints
        {
            // The point count is a variation-point value object, not a plain integer, so it can
            // carry a condition alongside the number.
            get;
            // Assigning replaces the whole variation-point object. Any condition held by the
            // previous one goes with it.
            set;
        }
        /// <summary>
        ///  AUTOSAR SwAxisGeneric SwGenericAxisParams
        /// </summary>
        ISwGenericAxisParamCollection SwGenericAxisParams
        {
            // The parameter collection has no setter. Add and remove items through the returned
            // collection.
            get;
        }

    }
}
