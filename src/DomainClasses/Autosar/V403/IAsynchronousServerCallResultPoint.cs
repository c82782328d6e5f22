/*
 * Declares a result point for an asynchronous server call, with a getter-only ref to the call
 * point and a settable variation point. Two further members have default bodies:
 * HasReturnValueProvision returns false and ReturnValueProvision throws
 * AutosarPropertyValueNotSetException. An implementation that does not override them therefore
 * reports the value as unset, so callers check the flag before reading the value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAsynchronousServerCallResultPoint : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        AsynchronousServerCallPointObjectRef AsynchronousServerCallPointRef
        {
            get;
        }
        VariationPoint VariationPoint
        {
            get;
            set;
        }
        /// <summary>Whether ReturnValueProvision is set (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        bool HasReturnValueProvision { get { return false; } }
        /// <summary>ReturnValueProvision (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        RteApiReturnValueProvisionEnum ReturnValueProvision { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IAsynchronousServerCallResultPoint.ReturnValueProvision is not set."); } }
    }
}
