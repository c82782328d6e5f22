using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderRecRecordElementMapping:
    /// Maps a certain ElementType of a Record to a SystemSignal.
    /// </summary>
    public partial interface ISenderRecRecordElementMapping : IAutosarObject, IComparable
    {
        /// <summary>
        /// Associated "predicate": applicationRecordElementRef
        /// </summary>
        ApplicationRecordElementObjectRef ApplicationRecordElementRef { get; }

        /// <summary>
        /// Getter/Setter for choice ComplexTypeMapping
        /// Associated "predicate": complexTypeMapping
        /// </summary>
        ISenderRecRecordElementMapping_ComplexTypeMapping ComplexTypeMapping { get; set; }

        /// <summary>
        /// Associated "predicate": implementationRecordElementRef
        /// </summary>
        ImplementationDataTypeElementObjectRef ImplementationRecordElementRef { get; }

        /// <summary>
        /// Associated "predicate": systemSignalRef
        /// </summary>
        SystemSignalObjectRef SystemSignalRef { get; }
    }

}
