/*
 * Defines a positional collection of FlexRay transport channels. Items are added, created with the
 * parameterless AddNew, or inserted at an index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayArTpChannelCollection : IAutosarObjectCollection<FlexrayArTpChannel>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(FlexrayArTpChannel item);
        new FlexrayArTpChannel AddNew();

        new void Insert(int index, FlexrayArTpChannel item);
    }
}
