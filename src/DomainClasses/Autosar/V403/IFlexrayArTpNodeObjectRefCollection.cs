/*
 * Defines a positional list of references to FlexRay transport nodes. It has no short-name
 * indexer.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayArTpNodeObjectRefCollection : IAutosarObjectCollection<FlexrayArTpNodeObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(FlexrayArTpNodeObjectRef item);
        new FlexrayArTpNodeObjectRef AddNew();

        new void Insert(int index, FlexrayArTpNodeObjectRef item);
    }
}
