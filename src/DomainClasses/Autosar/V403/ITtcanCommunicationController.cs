/*
 * Identifiable TTCAN communication controller whose settings live in a read-only collection of
 * conditional variants.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanCommunicationController : IIdentifiable
    {
        ITtcanCommunicationControllerConditionalCollection TtcanCommunicationControllerVariants { get; } // Read-Only Property
    }
}
