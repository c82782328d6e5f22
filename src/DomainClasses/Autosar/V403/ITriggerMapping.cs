/*
 * Pairs two triggers in one mapping through read-only first and second trigger references.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerMapping : IAutosarObject
    {
        TriggerObjectRef FirstTriggerRef { get; } // Read-Only Property
        TriggerObjectRef SecondTriggerRef { get; } // Read-Only Property
    }
}
