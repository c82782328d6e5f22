
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Warning"/> which must have the message text and the parameter <c>AutosarParentElementTypeName</c>, <c>AutosarParentElementName</c>, <c>AutosarElementTypeName</c> and <c>AutosarElementValue</c>.<br />Formatting message: &quot;%3 element types are not supported for %1s of structured Typedefs. The %3 &apos;%4&apos; in %1 &apos;%2&apos; was not considered. There is no equivalent property at the TypedefComponent in the Data Dictionary.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportUnsupportedElementWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="autosarParentElementTypeName">The type name of the AUTOSAR element in which the unsupported element is referenced.</param>
        /// <param name="autosarParentElementName">The name of the AUTOSAR element in which the unsupported element is referenced.</param>
        /// <param name="autosarElementTypeName">The type name of the unsupported element.</param>
        /// <param name="autosarElementValue">The referenced element.</param>
        internal ImportUnsupportedElementWarningMessage(string autosarParentElementTypeName, string autosarParentElementName, string autosarElementTypeName, string autosarElementValue) : base (Severity.Warning) {
            // Code 7121 is the warning variant. The base call passes Severity.Warning, not Error.
            MessageCode = 7121;
            // %1 and %3 each appear twice in the text. For example, %3 = "X" and %1 = "Y" give "X
            // element types are not supported for Ys of structured Typedefs".
            MessageText = "%3 element types are not supported for %1s of structured Typedefs. The %3 '%4' in %1 '%2' was not considered. There is no equivalent property at the TypedefComponent in the Data Dictionary.";
            // The four calls fill %1 to %4 in this order. Because %1 and %3 are used twice, a swap
            // changes two places in the rendered text.
            AddParameter(autosarParentElementTypeName);
            AddParameter(autosarParentElementName);
            AddParameter(autosarElementTypeName);
            AddParameter(autosarElementValue);
            // Prepare comes after the last parameter.
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="autosarParentElementTypeName">The type name of the AUTOSAR element in which the unsupported element is referenced.</param>
        /// <param name="autosarParentElementName">The name of the AUTOSAR element in which the unsupported element is referenced.</param>
        /// <param name="autosarElementTypeName">The type name of the unsupported element.</param>
        /// <param name="autosarElementValue">The referenced element.</param>
        internal ImportUnsupportedElementWarningMessage(DDAPI.DDObject dsddObject, string autosarParentElementTypeName, string autosarParentElementName, string autosarElementTypeName, string autosarElementValue) : base (Severity.Warning, dsddObject) {
            // This must stay identical to the code and text in the constructor without a Data
            // Dictionary object.
            MessageCode = 7121;
            MessageText = "%3 element types are not supported for %1s of structured Typedefs. The %3 '%4' in %1 '%2' was not considered. There is no equivalent property at the TypedefComponent in the Data Dictionary.";
            // Same order as the other constructor, so %1 to %4 have the same meaning.
            AddParameter(autosarParentElementTypeName);
            AddParameter(autosarParentElementName);
            AddParameter(autosarElementTypeName);
            AddParameter(autosarElementValue);
            Prepare();
        }
    }
}
