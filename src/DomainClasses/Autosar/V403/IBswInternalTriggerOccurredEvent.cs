/*
 * Declares an event raised by an internal trigger, adding a read-only reference to its triggering
 * point as the event source.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    /// <summary>
    /// The repeated base interfaces are already inherited through IBswEvent; C# allows listing them
    /// again.
    /// </summary>
    public interface IBswInternalTriggerOccurredEvent : IBswEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        BswInternalTriggeringPointObjectRef EventSourceRef { get; }
    }
}
