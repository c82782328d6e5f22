using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwGenericAxisParam
    /// </summary>
    public interface ISwGenericAxisParam : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwGenericAxisParam SwGenericAxisParamTypeRef
        /// </summary>
        SwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
        {
            // The type reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwGenericAxisParam Vf
        /// </summary>
        NumericalValueVariationPoint Vf
        {
            // The parameter value is a variation-point number and can be conditional.
            get;
            set;
        }

        OptionalChildCollection<NumericalValueVariationPoint> Vfs { get; }
    }
}
