using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of signalIPduCounter:
    /// This element describes a counter located inside the IPdu. The counter
    /// allows to detect lost or repeated IPdu data.
    /// </summary>
    public partial interface ISignalIPduCounter : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute pduCounterSize
        /// </summary>
        string PduCounterSize { get; set; }

        /// <summary>
        /// Getter/Setter for attribute pduCounterStartPosition
        /// </summary>
        string PduCounterStartPosition { get; set; }

        /// <summary>
        /// Getter/Setter for attribute pduCounterThreshold
        /// </summary>
        string PduCounterThreshold { get; set; }

        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
