using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderReceiverToSignalMapping:
    /// Maps the definition of a DataElement in sender-receiver interface to a system signal.
    ///&lt;!--torneTec-Remark--&gt;
    /// tag='mmt:changedRelationKind'
    /// &lt;/br&gt;
    /// Impact: Medium
    /// ------------
    /// Changed the relational kind of the following predicate(s) :
    /// DataMapping.dataElementRef
    ///  from 'systemMapping' to 'systemMappingRef'
    ///  The meta-model has been updated according to this change&lt;!--torneTec-Remark--&gt;
    /// </summary>
    public partial interface ISenderReceiverToSignalMapping : IDataMapping, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute dataElementIref
        /// </summary>
        VariableDataPrototypeInSystemInstanceRef DataElementIref { get; set; }

        /// <summary>
        /// Associated "predicate": systemSignalRef
        /// </summary>
        SystemSignalObjectRef SystemSignalRef { get; }
    }

}
