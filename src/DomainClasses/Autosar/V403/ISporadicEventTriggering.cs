using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of sporadicEventTriggering:
    /// These meta-attributes are used for an event that is triggered by a
    /// certain signal with sporadic behavior.
    /// </summary>
    public partial interface ISporadicEventTriggering : IEventTriggeringConstraint, ITimingConstraint, IIdentifiable, ITraceable, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition minimumInterArrivalTime
        /// Associated "predicate": minimumInterArrivalTime
        /// </summary>
        MultidimensionalTime MinimumInterArrivalTime { get; set; }

        /// <summary>
        /// Getter/Setter for composition maximumInterArrivalTime
        /// </summary>
        MultidimensionalTime MaximumInterArrivalTime { get; set; }

        /// <summary>
        /// Getter/Setter for composition jitter
        /// Associated "predicate": jitter
        /// </summary>
        MultidimensionalTime Jitter { get; set; }

        /// <summary>
        /// Getter/Setter for composition period
        /// Associated "predicate": period
        /// </summary>
        MultidimensionalTime Period { get; set; }
    }

}
