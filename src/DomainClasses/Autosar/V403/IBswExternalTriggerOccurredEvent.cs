/*
 * Declares an event raised when an external trigger occurs, adding a read-only trigger reference.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    /// <summary>
    /// Restates the full base chain; C# permits repeating interfaces already inherited through
    /// IBswEvent, so this adds no extra members.
    /// </summary>
    public interface IBswExternalTriggerOccurredEvent : IBswEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        TriggerObjectRef TriggerRef { get; }
    }
}
