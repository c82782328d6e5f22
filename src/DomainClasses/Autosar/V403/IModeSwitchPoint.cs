/*
 * Identifiable switch point that names its mode group through a replaceable instance reference and
 * carries an optional VariationPoint. The default members below report no ReturnValueProvision:
 * HasReturnValueProvision is false, and reading ReturnValueProvision throws
 * AutosarPropertyValueNotSetException. A caller should test HasReturnValueProvision before reading
 * the value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeSwitchPoint : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Unlike the plain object references elsewhere, this instance reference is settable, so
        /// the whole reference object can be replaced.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.PModeGroupInAtomicSwcInstanceRef ModeGroupIref
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get;
            set;
        }
        /// <summary>Whether ReturnValueProvision is set (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        bool HasReturnValueProvision { get { return false; } }
        /// <summary>ReturnValueProvision (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        RteApiReturnValueProvisionEnum ReturnValueProvision { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IModeSwitchPoint.ReturnValueProvision is not set."); } }
    }
}
