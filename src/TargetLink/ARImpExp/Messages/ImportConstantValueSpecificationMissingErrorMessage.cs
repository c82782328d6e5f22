
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>AutosarConstantSpecificationTypePrefix</c>, <c>AutosarConstantSpecificationName</c>, <c>DsddVariableName</c>, <c>DsddDataPrototypeName</c>, <c>DsddDataPrototypeKindName</c> and <c>AutosarConstantSpecificationRequiredType</c>.<br />Formatting message: &quot;The initial values of %1 constant specification &apos;%2&apos; could not be imported into DD Variable object &apos;%3&apos;. The data prototype &apos;%4&apos; of kind %5 requires %6 for the initial values.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportConstantValueSpecificationMissingErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="autosarConstantSpecificationTypePrefix">Autosar constant specification type prefix.</param>
        /// <param name="autosarConstantSpecificationName">Autosar constant specification name.</param>
        /// <param name="dsddVariableName">Dd variable name.</param>
        /// <param name="dsddDataPrototypeName">The name of the Data Dictionary data prototype.</param>
        /// <param name="dsddDataPrototypeKindName">The reference kind name of the Data Dictionary data prototype.</param>
        /// <param name="autosarConstantSpecificationRequiredType">The required Autosar constant specification value type.</param>
        internal ImportConstantValueSpecificationMissingErrorMessage(string autosarConstantSpecificationTypePrefix, string autosarConstantSpecificationName, string dsddVariableName, string dsddDataPrototypeName, string dsddDataPrototypeKindName, string autosarConstantSpecificationRequiredType) : base (Severity.Error) {
            // Code 7128 uses six placeholders, and each appears once, in numeric order.
            MessageCode = 7128;
            // %1 is a type prefix placed before "constant specification". %5 is the data
            // prototype's kind and %6 is the value type that kind requires.
            MessageText = "The initial values of %1 constant specification '%2' could not be imported into DD Variable object '%3'. The data prototype '%4' of kind %5 requires %6 for the initial values.";
            // The six calls must stay in this order: %1 prefix, %2 constant name, %3 variable, %4
            // prototype, %5 kind, %6 required type.
            AddParameter(autosarConstantSpecificationTypePrefix);
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);
            AddParameter(dsddDataPrototypeName);
            AddParameter(dsddDataPrototypeKindName);
            AddParameter(autosarConstantSpecificationRequiredType);
            // Prepare runs only once all six parameters are present.
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="autosarConstantSpecificationTypePrefix">Autosar constant specification type prefix.</param>
        /// <param name="autosarConstantSpecificationName">Autosar constant specification name.</param>
        /// <param name="dsddVariableName">Dd variable name.</param>
        /// <param name="dsddDataPrototypeName">The name of the Data Dictionary data prototype.</param>
        /// <param name="dsddDataPrototypeKindName">The reference kind name of the Data Dictionary data prototype.</param>
        /// <param name="autosarConstantSpecificationRequiredType">The required Autosar constant specification value type.</param>
        internal ImportConstantValueSpecificationMissingErrorMessage(DDAPI.DDObject dsddObject, string autosarConstantSpecificationTypePrefix, string autosarConstantSpecificationName, string dsddVariableName, string dsddDataPrototypeName, string dsddDataPrototypeKindName, string autosarConstantSpecificationRequiredType) : base (Severity.Error, dsddObject) {
            // This must stay the same as the code and text of the constructor without a Data
            // Dictionary object.
            MessageCode = 7128;
            MessageText = "The initial values of %1 constant specification '%2' could not be imported into DD Variable object '%3'. The data prototype '%4' of kind %5 requires %6 for the initial values.";
            // Same six-parameter order as the other constructor.
            AddParameter(autosarConstantSpecificationTypePrefix);
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);
            AddParameter(dsddDataPrototypeName);
            AddParameter(dsddDataPrototypeKindName);
            AddParameter(autosarConstantSpecificationRequiredType);
            // Prepare is the last step here too.
            Prepare();
        }
    }
}
