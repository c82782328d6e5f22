using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwSystemconstValue
    /// </summary>
    public interface ISwSystemconstValue : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwSystemconstValue SwSystemconstRef
        /// </summary>
        SwSystemconstObjectRef SwSystemconstRef
        {
            // The constant reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwSystemconstValue Value
        /// </summary>
        NumericalValueVariationPoint Value
        {
            // The value is a variation-point number and can be conditional.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwSystemconstValue Annotations
        /// </summary>
        IAnnotationCollection Annotations
        {
            // Annotations are held in a getter-only collection.
            get;
        }

    }
}
