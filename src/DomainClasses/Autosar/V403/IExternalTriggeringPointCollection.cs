/*
 * Defines a positional collection of external triggering points. It has no short-name indexer,
 * matching items that have no short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExternalTriggeringPointCollection : IAutosarObjectCollection<ExternalTriggeringPoint>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(ExternalTriggeringPoint item);

        new ExternalTriggeringPoint AddNew();
        new void Insert(int index, ExternalTriggeringPoint item);
    }
}
