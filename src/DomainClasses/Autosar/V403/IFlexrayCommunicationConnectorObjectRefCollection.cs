/*
 * Defines a positional list of references to FlexRay communication connectors. Entries are added,
 * created empty with AddNew, or inserted at an index; there is no short-name indexer.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayCommunicationConnectorObjectRefCollection : IAutosarObjectCollection<FlexrayCommunicationConnectorObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(FlexrayCommunicationConnectorObjectRef item);
        new FlexrayCommunicationConnectorObjectRef AddNew();

        new void Insert(int index, FlexrayCommunicationConnectorObjectRef item);
    }
}
