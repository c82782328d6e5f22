
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>AutosarParentElementTypeName</c>, <c>AutosarParentElementName</c>, <c>AutosarMissingElementRelativePath</c>, <c>DsddParentObjectTypeName</c> and <c>DsddUnsetPropertyName</c>.<br />Formatting message: &quot;An error occurred while importing the following %1 to %4: %2. The mandatory %3 element does not exist or is not specified correctly. Could not correctly set the %5 property. It might be invalid.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportMissingAutosarElementPropertyMaybeInvalidErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="autosarParentElementTypeName">The name of the autosar element the import failed for.</param>
        /// <param name="autosarParentElementName">The short name of the autosar element the import failed for.</param>
        /// <param name="autosarMissingElementRelativePath">The relative path to the missing element.</param>
        /// <param name="dsddParentObjectTypeName">The parent Data Dictionary object this import has the problems with.</param>
        /// <param name="dsddUnsetPropertyName">The property that is invalid or does not exist.</param>
        internal ImportMissingAutosarElementPropertyMaybeInvalidErrorMessage(string autosarParentElementTypeName, string autosarParentElementName, string autosarMissingElementRelativePath, string dsddParentObjectTypeName, string dsddUnsetPropertyName) : base (Severity.Error) {
            // Code 7120 is set in both constructors; a change to the code or text has to be made
            // in both so that messages with and without a Data Dictionary object stay the same.
            MessageCode = 7120;
            // The placeholders do not appear in numeric order: %4 comes before %2. With parameters
            // in order, a rendered text reads like "importing the following <type> to <DD type>:
            // <name>".
            MessageText = "An error occurred while importing the following %1 to %4: %2. The mandatory %3 element does not exist or is not specified correctly. Could not correctly set the %5 property. It might be invalid.";
            // The order of the AddParameter calls matches the numbering: the first call fills %1,
            // the fifth fills %5. Reordering these calls swaps the values in the text.
            AddParameter(autosarParentElementTypeName);
            AddParameter(autosarParentElementName);
            AddParameter(autosarMissingElementRelativePath);
            AddParameter(dsddParentObjectTypeName);
            AddParameter(dsddUnsetPropertyName);
            // Prepare is called last, after the code, the text and all five parameters have been
            // set.
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="autosarParentElementTypeName">The name of the autosar element the import failed for.</param>
        /// <param name="autosarParentElementName">The short name of the autosar element the import failed for.</param>
        /// <param name="autosarMissingElementRelativePath">The relative path to the missing element.</param>
        /// <param name="dsddParentObjectTypeName">The parent Data Dictionary object this import has the problems with.</param>
        /// <param name="dsddUnsetPropertyName">The property that is invalid or does not exist.</param>
        internal ImportMissingAutosarElementPropertyMaybeInvalidErrorMessage(DDAPI.DDObject dsddObject, string autosarParentElementTypeName, string autosarParentElementName, string autosarMissingElementRelativePath, string dsddParentObjectTypeName, string dsddUnsetPropertyName) : base (Severity.Error, dsddObject) {
            // The code and text must match the constructor without a Data Dictionary object; only
            // the base call differs.
            MessageCode = 7120;
            MessageText = "An error occurred while importing the following %1 to %4: %2. The mandatory %3 element does not exist or is not specified correctly. Could not correctly set the %5 property. It might be invalid.";
            // Keep the same parameter order as the other constructor so %1 to %5 mean the same in
            // both.
            AddParameter(autosarParentElementTypeName);
            AddParameter(autosarParentElementName);
            AddParameter(autosarMissingElementRelativePath);
            AddParameter(dsddParentObjectTypeName);
            AddParameter(dsddUnsetPropertyName);
            // As in the other constructor, Prepare runs only after all parameters have been added.
            Prepare();
        }
    }
}
