/*
 * Defines a positional collection of FlexRay transport connections, with no short-name lookup.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayArTpConnectionCollection : IAutosarObjectCollection<FlexrayArTpConnection>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(FlexrayArTpConnection item);
        new FlexrayArTpConnection AddNew();

        new void Insert(int index, FlexrayArTpConnection item);
    }
}
