/*
 * Traceable, referrable text that can also carry a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITraceableText : ITraceReferrable
    {
        VariationPoint VariationPoint { get; set; }
    }
}
