using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderReceiverInterface:
    /// A sender-receiver interface declares a set of data elements that are
    /// provided by one software component and required by another.  Data can
    /// be sent either in an event-based scheme or periodically, depending on
    /// settings in an upper layer, e.g. the network configuration.
    /// Each data element can have associated metadata/documentation.
    /// The primary use of sender-receiver communication is to distribute
    /// sensed information to other components.
    /// </summary>
    public partial interface ISenderReceiverInterface : IPortInterface, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition DataElements
        /// Associated "predicate": dataElements
        /// </summary>
        IVariableDataPrototypeCollection DataElements { get; }

        /// <summary>
        /// Getter/Setter for composition invalidationPolicys
        /// Associated "predicate": invalidationPolicys
        /// </summary>
        IInvalidationPolicyCollection InvalidationPolicys { get; }
        /// <summary>MetaDataItemSets (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        NotInSchemaCollection<IIdentifiable> MetaDataItemSets { get { return new NotInSchemaCollection<IIdentifiable>(this); } }
    }

}
