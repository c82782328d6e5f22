/*
 * Defines a positional list of references to exclusive areas, with no short-name indexer. Entries
 * are added, created empty or inserted at an index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExclusiveAreaObjectRefCollection : IAutosarObjectCollection<ExclusiveAreaObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(ExclusiveAreaObjectRef item);
        new ExclusiveAreaObjectRef AddNew();

        new void Insert(int index, ExclusiveAreaObjectRef item);
    }
}
