using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of serverCallPoint:
    /// Identifies a ClientServerOperation that is allowed to be executed and
    /// the timeout to be observed after calling this operation
    /// </summary>
    public partial interface IServerCallPoint : IIdentifiable, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute operationIref
        /// </summary>
        ROperationInAtomicSwcInstanceRef OperationIref { get; set; }

        /// <summary>
        /// Getter/Setter for attribute timeout
        /// </summary>
        double Timeout { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute timeout.
        /// This is needed, since the property timeout has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasTimeout { get; set; }

        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
