
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>AutosarConstantSpecificationTypePrefix</c>, <c>AutosarConstantSpecificationName</c>, <c>DsddVariableName</c> and <c>DsddDataPrototypeName</c>.<br />Formatting message: &quot;The initial values of %1 constant specification &apos;%2&apos; could not be imported into DD Variable object &apos;%3&apos;. The width definition of the ArrayValueSpecification does not match the width definition of the data prototype &apos;%4&apos;.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportConstantArrayValueSpecificationWrongWidthsErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="autosarConstantSpecificationTypePrefix">The type prefix of the AUTOSAR constant specification.</param>
        /// <param name="autosarConstantSpecificationName">The name of the AUTOSAR constant specification.</param>
        /// <param name="dsddVariableName">The name of the DD Variable.</param>
        /// <param name="dsddDataPrototypeName">The name of the Data Dictionary data prototype.</param>
        internal ImportConstantArrayValueSpecificationWrongWidthsErrorMessage(string autosarConstantSpecificationTypePrefix, string autosarConstantSpecificationName, string dsddVariableName, string dsddDataPrototypeName) : base (Severity.Error) {
            // Code 7129. The first sentence of the text is shared with 7128 and 7138, and the
            // second names the width mismatch.
            MessageCode = 7129;
            // %4 is the data prototype whose width definition the ArrayValueSpecification does not
            // match.
            MessageText = "The initial values of %1 constant specification '%2' could not be imported into DD Variable object '%3'. The width definition of the ArrayValueSpecification does not match the width definition of the data prototype '%4'.";
            // The calls fill %1 to %4 in order: prefix, constant name, variable name, prototype
            // name.
            AddParameter(autosarConstantSpecificationTypePrefix);
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);
            AddParameter(dsddDataPrototypeName);
            // Prepare follows the last parameter.
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="autosarConstantSpecificationTypePrefix">The type prefix of the AUTOSAR constant specification.</param>
        /// <param name="autosarConstantSpecificationName">The name of the AUTOSAR constant specification.</param>
        /// <param name="dsddVariableName">The name of the DD Variable.</param>
        /// <param name="dsddDataPrototypeName">The name of the Data Dictionary data prototype.</param>
        internal ImportConstantArrayValueSpecificationWrongWidthsErrorMessage(DDAPI.DDObject dsddObject, string autosarConstantSpecificationTypePrefix, string autosarConstantSpecificationName, string dsddVariableName, string dsddDataPrototypeName) : base (Severity.Error, dsddObject) {
            // This must stay identical to the constructor without a Data Dictionary object.
            MessageCode = 7129;
            MessageText = "The initial values of %1 constant specification '%2' could not be imported into DD Variable object '%3'. The width definition of the ArrayValueSpecification does not match the width definition of the data prototype '%4'.";
            // Keep the same parameter order as the other constructor.
            AddParameter(autosarConstantSpecificationTypePrefix);
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);
            AddParameter(dsddDataPrototypeName);
            Prepare();
        }
    }
}
