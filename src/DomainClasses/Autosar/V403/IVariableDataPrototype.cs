/*
 * Autosar data prototype with a settable initial value and a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IVariableDataPrototype : IAutosarDataPrototype
    {
        IVariableDataPrototype_InitValue InitValue { get; set; }
        VariationPoint VariationPoint { get; set; }
    }
}
