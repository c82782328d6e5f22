/*
 * Identifiable interface mapping that exposes its data prototype mappings as a read-only
 * collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IVariableAndParameterInterfaceMapping : IIdentifiable
    {
        IDataPrototypeMappingCollection DataMappings { get; } // Read-Only Property
    }
}
