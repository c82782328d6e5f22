using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of stackUsage:
    /// This element describes the worst case size of the stack that is used by
    /// an executable entity or any of its finite state machine with given
    /// execution context and hardware HW element
    /// </summary>
    public partial interface IStackUsage : IIdentifiable, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute executableEntityRef
        /// Associated "predicate": executableEntityRef
        /// </summary>
        ExecutableEntityObjectRef ExecutableEntityRef { get; }

        /// <summary>
        /// Getter/Setter for attribute hardwareConfiguration
        /// </summary>
        HardwareConfiguration HardwareConfiguration { get; set; }

        /// <summary>
        /// Getter/Setter for attribute hwElementRef
        /// Associated "predicate": hwElementRef
        /// </summary>
        HwElementObjectRef HwElementRef { get; }

        /// <summary>
        /// Getter/Setter for attribute softwareContext
        /// </summary>
        SoftwareContext SoftwareContext { get; set; }

        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
