/*
 * Packageable element whose only added member is a read-only reference to a communication cluster.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITpConfig : IPackageableElement
    {
        CommunicationClusterObjectRef CommunicationClusterRef { get; } // Read-Only Property
    }
}
