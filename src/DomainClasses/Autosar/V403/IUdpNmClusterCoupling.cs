/*
 * Couples UDP NM clusters through a read-only reference collection and holds two enable settings
 * as strings.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUdpNmClusterCoupling : IAutosarObject
    {
        IUdpNmClusterObjectRefCollection CoupledClusterRefs { get; } // Read-Only Property
        System.String NmBusLoadReductionEnabled { get; set; }
        System.String NmImmediateRestartEnabled { get; set; }
    }
}
