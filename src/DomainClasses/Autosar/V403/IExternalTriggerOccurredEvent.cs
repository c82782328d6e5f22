/*
 * Defines an RTE event whose one member of its own is a settable RTriggerInAtomicSwcInstanceRef
 * naming the trigger.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExternalTriggerOccurredEvent : IRteEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        RTriggerInAtomicSwcInstanceRef TriggerIref
        {
            get;
            set;
        }
    }
}
