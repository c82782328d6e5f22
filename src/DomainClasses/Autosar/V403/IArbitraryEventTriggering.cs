/*
 * Declares an arbitrary event-triggering timing constraint holding minimum distances, maximum
 * distances and confidence intervals, each as a getter-only collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IArbitraryEventTriggering : IEventTriggeringConstraint, ITimingConstraint, IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Minimum and maximum distances are separate collections of multidimensional times, and
        /// nothing in this interface pairs an entry in one with an entry in the other.
        /// </summary>
        IMultidimensionalTimeCollection MinimumDistances
        {
            get;
        }
        IMultidimensionalTimeCollection MaximumDistances
        {
            get;
        }
        IConfidenceIntervalCollection ConfidenceIntervals
        {
            get;
        }
    }
}
