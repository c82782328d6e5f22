/*
 * Defines a positional collection of absolutely scheduled timings. AddNew takes no name, because
 * the items have no short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayAbsolutelyScheduledTimingCollection : IAutosarObjectCollection<FlexrayAbsolutelyScheduledTiming>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        new void Add(FlexrayAbsolutelyScheduledTiming item);

        new FlexrayAbsolutelyScheduledTiming AddNew();
        new void Insert(int index, FlexrayAbsolutelyScheduledTiming item);
    }
}
