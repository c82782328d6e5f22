using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderReceiverAnnotation:
    /// An annotation associated to a sender / receiver port interface or element thereof.
    /// </summary>
    public partial interface ISenderReceiverAnnotation : IGeneralAnnotation, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute computed
        /// </summary>
        string Computed { get; set; }

        /// <summary>
        /// Getter/Setter for attribute dataElementRef
        /// Associated "predicate": dataElementRef
        /// </summary>
        VariableDataPrototypeObjectRef DataElementRef { get; }

        /// <summary>
        /// Getter/Setter for attribute limitKind
        /// </summary>
        DataLimitKindEnum LimitKind { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute limitKind.
        /// This is needed, since the property limitKind has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasLimitKind { get; set; }

        /// <summary>
        /// Getter/Setter for attribute processingKind
        /// </summary>
        ProcessingKindEnum ProcessingKind { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute processingKind.
        /// This is needed, since the property processingKind has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasProcessingKind { get; set; }
    }

}
