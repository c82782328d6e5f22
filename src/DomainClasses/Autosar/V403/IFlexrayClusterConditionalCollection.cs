/*
 * Defines a positional collection of FlexRay cluster variants. AddNew takes no name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayClusterConditionalCollection : IAutosarObjectCollection<FlexrayClusterConditional>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(FlexrayClusterConditional item);

        new FlexrayClusterConditional AddNew();
        new void Insert(int index, FlexrayClusterConditional item);
    }
}
