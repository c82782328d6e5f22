/*
 * Defines a positional list of references to EocExecutableEntityRef elements. It has no short-name
 * indexer, so entries are reached by position or enumeration.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEocExecutableEntityRefObjectRefCollection : IAutosarObjectCollection<EocExecutableEntityRefObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(EocExecutableEntityRefObjectRef item);
        new EocExecutableEntityRefObjectRef AddNew();

        new void Insert(int index, EocExecutableEntityRefObjectRef item);
    }
}
