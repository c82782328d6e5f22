/*
 * Defines a positional collection of conditional FIBEX element references. Items are added,
 * created with the parameterless AddNew, or inserted at an index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFibexElementRefConditionalCollection : IAutosarObjectCollection<FibexElementRefConditional>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(FibexElementRefConditional item);

        new FibexElementRefConditional AddNew();
        new void Insert(int index, FibexElementRefConditional item);
    }
}
