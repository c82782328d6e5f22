using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderReceiverToSignalGroupMapping:
    /// Maps the definition of a DataElement in sender-receiver interface or its ComplexTypeMapping to a system signal group and (optionally) its ComplexTypeMapping.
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
    public partial interface ISenderReceiverToSignalGroupMapping : IDataMapping, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute dataElementIref
        /// </summary>
        VariableDataPrototypeInSystemInstanceRef DataElementIref { get; set; }

        /// <summary>
        /// Associated "predicate": systemSignalGroupRef
        /// </summary>
        SystemSignalGroupObjectRef SignalGroupRef { get; }

        /// <summary>
        /// Getter/Setter for choice TypeMapping
        /// Associated "predicate": typeMapping
        /// </summary>
        ISenderReceiverToSignalGroupMapping_TypeMapping TypeMapping { get; set; }
    }

}
