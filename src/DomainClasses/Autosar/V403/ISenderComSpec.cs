using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of senderComSpec:
    /// Com-specification for a sender of a VariableDataPrototype
    /// The enumeration does not necessarily have to be on the top level here,
    /// but is needed on component level, since the component use both receiver
    /// and sender com specification
    ///.  &lt;!--torneTec-Remark--&gt;
    /// tag='tags:cp:BaseTypes'
    /// &lt;/br&gt;
    /// Impact: Medium
    /// ------------
    /// Changed the enumeration HandleOutOfRange from
    /// '- NONE
    /// - SUBSTITUTE
    /// - LIMIT' to
    /// '- DO-NOT-CARE
    /// - NONE
    /// - SUBSTITUTE
    /// - LIMIT'.  Adapted code to new enum value.
    /// </summary>
    public partial interface ISenderComSpec : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute dataElementRef
        /// Associated "predicate": dataElementRef
        /// </summary>
        VariableDataPrototypeObjectRef DataElementRef { get; }

        /// <summary>
        /// Getter/Setter for attribute handleOutOfRange
        /// </summary>
        HandleOutOfRangeEnum HandleOutOfRange { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute handleOutOfRange.
        /// This is needed, since the property handleOutOfRange has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasHandleOutOfRange { get; set; }

        /// <summary>
        /// Getter/Setter for composition networkRepresentation
        /// Associated "predicate": networkRepresentation
        /// </summary>
        SwDataDefProps NetworkRepresentation { get; set; }

        /// <summary>
        /// Getter/Setter for composition transmissionAcknowledge
        /// Associated "predicate": transmissionAcknowledge
        /// </summary>
        TransmissionAcknowledgementRequest TransmissionAcknowledge { get; set; }

        /// <summary>
        /// Getter/Setter for composition usesEndToEndProtection
        /// Associated "predicate": usesEndToEndProtection
        /// </summary>
        BooleanValueVariationPoint UsesEndToEndProtection { get; set; }
        TransmissionAcknowledgementRequest CreateTransmissionAcknowledge();
    }

}
