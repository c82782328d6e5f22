using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of signalPathConstraint:
    /// A signal path constraint describes a constraint that is valid for a
    /// signal flow from a providing software component to other requesting
    /// software components.  A signal path constraints defines this signal
    /// path through adjoining data element and the originating software
    /// component.  The constraint may specify whether the signal is connected
    /// over network or within a single ECU
    /// </summary>
    public partial interface ISignalPathConstraint : IAutosarObject, IComparable, ISystemMapping_SignalPathConstraint
    {
        /// <summary>
        /// Getter/Setter for attribute introduction
        /// </summary>
        DocumentationBlock Introduction { get; set; }

        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
