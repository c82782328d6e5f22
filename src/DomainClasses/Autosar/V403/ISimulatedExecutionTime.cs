using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of simulatedExecutionTime:
    /// This element is used when a software code behavior is simulated.
    /// It is the simulated execution time of the software code in natural time
    /// units.
    /// </summary>
    public partial interface ISimulatedExecutionTime : IExecutionTime, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition maximumExecutionTime
        /// Associated "predicate": maximumExecutionTime
        /// </summary>
        MultidimensionalTime MaximumExecutionTime { get; set; }

        /// <summary>
        /// Getter/Setter for composition minimumExecutionTime
        /// Associated "predicate": minimumExecutionTime
        /// </summary>
        MultidimensionalTime MinimumExecutionTime { get; set; }

        /// <summary>
        /// Getter/Setter for composition nominalExecutionTime
        /// Associated "predicate": nominalExecutionTime
        /// </summary>
        MultidimensionalTime NominalExecutionTime { get; set; }
    }

}
