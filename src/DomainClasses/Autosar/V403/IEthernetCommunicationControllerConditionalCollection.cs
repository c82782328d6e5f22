/*
 * Defines a positional collection of Ethernet controller variants. Items are added at the end,
 * created with the parameterless AddNew, or inserted at an index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEthernetCommunicationControllerConditionalCollection : IAutosarObjectCollection<EthernetCommunicationControllerConditional>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(EthernetCommunicationControllerConditional item);

        new EthernetCommunicationControllerConditional AddNew();
        new void Insert(int index, EthernetCommunicationControllerConditional item);
    }
}
