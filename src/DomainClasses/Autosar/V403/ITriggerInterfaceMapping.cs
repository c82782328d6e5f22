/*
 * Identifiable mapping that exposes its trigger mappings as a read-only collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerInterfaceMapping : IIdentifiable
    {
        ITriggerMappingCollection TriggerMappings { get; } // Read-Only Property
    }
}
