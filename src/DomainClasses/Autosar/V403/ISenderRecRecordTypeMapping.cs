using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderRecRecordTypeMapping:
    /// Maps a Record of a ImplementatipnDataType that was defined for an
    /// RPortPrototype (defines the access point to the Sender-Receiver-
    /// Communication) to a SystemSignal.
    /// This means that any Record data type in the interface, has to be mapped
    /// to an IPdu for transmission over the network
    /// </summary>
    public partial interface ISenderRecRecordTypeMapping : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition RecordElementMappings
        /// Associated "predicate": recordElementMappings
        /// </summary>
        ISenderRecRecordElementMappingCollection RecordElementMappings { get; }
    }

}
