/*
 * TTCAN cluster whose content lives in a read-only collection of conditional variants.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanCluster : IPackageableElement
    {
        ITtcanClusterConditionalCollection TtcanClusterVariants { get; } // Read-Only Property
    }
}
