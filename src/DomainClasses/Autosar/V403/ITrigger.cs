/*
 * Identifiable trigger with a software implementation policy guarded by HasSwImplPolicy, a trigger
 * period and a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITrigger : IIdentifiable
    {
        SwImplPolicyEnum SwImplPolicy { get; set; }
        System.Boolean HasSwImplPolicy { get; set; }
        MultidimensionalTime TriggerPeriod { get; set; }
        VariationPoint VariationPoint { get; set; }
    }
}
