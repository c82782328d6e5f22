/*
 * Value specification with a settable short label and a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IValueSpecification : IAutosarObject
    {
        System.String ShortLabel { get; set; }
        VariationPoint VariationPoint { get; set; }
    }
}
