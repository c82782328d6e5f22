/*
 * Port interface whose content is a read-only, short-name-indexed collection of triggers.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerInterface : IPortInterface
    {
        ITriggerCollection Triggers { get; } // Read-Only Property
    }
}
