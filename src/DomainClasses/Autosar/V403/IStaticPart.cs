using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of staticPart:
    /// This element specifies the parts of a Multiplexed IPdu which are always
    /// transmitted.
    /// </summary>
    public partial interface IStaticPart : IMultiplexedPart, IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute iPduRef
        /// Associated "predicate": pduRef
        /// </summary>
        ISignalIPduObjectRef IPduRef { get; }

        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
