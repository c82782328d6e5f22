using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderRecArrayTypeMapping:
    /// Maps an Array of a ImplementatipnDataType that was defined for an
    /// RPortPrototype (defines the access point to the Sender-Receiver-
    /// Communication) to a SystemSignal.
    /// This means that any Array data type in the interface, has to be mapped
    /// to an IPdu for transmission over the network
    /// </summary>
    public partial interface ISenderRecArrayTypeMapping : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition ArrayElementMappings
        /// Associated "predicate": arrayElementMappings
        /// </summary>
        ISenderRecArrayElementMappingCollection ArrayElementMappings { get; }
    }

}
