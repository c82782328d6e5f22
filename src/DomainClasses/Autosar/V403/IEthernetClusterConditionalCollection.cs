/*
 * Defines a positional collection of Ethernet cluster variants. AddNew takes no name, because this
 * collection has no short-name lookup.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEthernetClusterConditionalCollection : IAutosarObjectCollection<EthernetClusterConditional>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(EthernetClusterConditional item);

        new EthernetClusterConditional AddNew();
        new void Insert(int index, EthernetClusterConditional item);
    }
}
