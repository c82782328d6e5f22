/*
 * One TTCAN cluster variant: the cluster content plus a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanClusterConditional : ITtcanClusterContent
    {
        VariationPoint VariationPoint { get; set; }
    }
}
