using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of softwareContext:
    /// This denotes a software context in which the memory usage, i.e. stack
    /// usage happens.
    /// </summary>
    public partial interface ISoftwareContext : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute input
        /// </summary>
        string Input { get; set; }

        /// <summary>
        /// Getter/Setter for attribute state
        /// </summary>
        string State { get; set; }
    }

}
