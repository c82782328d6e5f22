using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderRecArrayElementMapping:
    /// Maps a certain indexed ArrayElement of an Array to a SystemSignal.
    /// </summary>
    public partial interface ISenderRecArrayElementMapping : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for choice ComplexTypeMapping
        /// Associated "predicate": complexTypeMapping
        /// </summary>
        ISenderRecArrayElementMapping_ComplexTypeMapping ComplexTypeMapping { get; set; }

        /// <summary>
        /// Getter/Setter for composition IndexedArrayElement
        /// Associated "predicate": indexedArrayElement
        /// </summary>
        IndexedArrayElement IndexedArrayElement { get; set; }

        /// <summary>
        /// Associated "predicate": systemSignalRef
        /// </summary>
        SystemSignalObjectRef SystemSignalRef { get; }
    }

}
