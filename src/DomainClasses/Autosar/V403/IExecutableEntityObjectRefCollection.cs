/*
 * Defines a positional list of references to executable entities, with no short-name indexer.
 * Entries are added, created empty or inserted at an index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExecutableEntityObjectRefCollection : IAutosarObjectCollection<ExecutableEntityObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(ExecutableEntityObjectRef item);
        new ExecutableEntityObjectRef AddNew();

        new void Insert(int index, ExecutableEntityObjectRef item);
    }
}
