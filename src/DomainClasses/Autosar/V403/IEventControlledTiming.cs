/*
 * Describes event-controlled timing as a repetition count held as a string and a repetition period
 * of TimeRangeType.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEventControlledTiming : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string NumberOfRepetitions
        {
            get;
            set;
        }

        TimeRangeType RepetitionPeriod
        {
            get;
            set;
        }
    }
}
