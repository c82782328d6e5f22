using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of signalIPduReplication:
    /// This element defines which IPdus are to be replicated. The value hints
    /// on the actual receiver-side voting scheme to be applied. The voting
    /// value is mandatory and can be:
    /// - NONE : no voting is performed. There can only be one IPdu in the
    /// identical set of IPdus in this case (pduReplicaIdenticalSet).
    /// - ANY-OF-N : take the first or
    /// any IPdu from identical set of IPdus
    /// - TWO-OF-N : Take first IPdu from identical set of IPdus if two or more
    /// IPdus are identical.
    /// </summary>
    public partial interface ISignalIPduReplication : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute pduReplicationVoting
        /// </summary>
        string PduReplicationVoting { get; set; }

        /// <summary>
        /// Getter/Setter for collection ReplicaPdusRefs
        /// Associated "predicate": replicaPdusRef
        /// </summary>
        IISignalIPduObjectRefCollection ReplicaPdusRefs { get; }

        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
