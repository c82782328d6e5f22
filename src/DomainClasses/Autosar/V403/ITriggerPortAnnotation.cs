/*
 * General annotation on a port, tied to one trigger by a read-only reference.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerPortAnnotation : IGeneralAnnotation
    {
        TriggerObjectRef TriggerRef { get; } // Read-Only Property
    }
}
