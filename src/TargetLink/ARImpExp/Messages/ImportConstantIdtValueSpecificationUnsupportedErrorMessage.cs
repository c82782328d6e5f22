namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be called in cased that the given ImplementationDataType contains an unsupported
    /// element type in the value specification.
    /// </summary>
    internal class ImportConstantIdtValueSpecificationUnsupportedErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtValueSpecificationUnsupportedErrorMessage"/> class.
        /// </summary>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtValueSpecificationUnsupportedErrorMessage(
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error)
        {
            // Code 7085 covers a value specification kind that none of the more specific array
            // messages handles.
            MessageCode = 7085;

            // %1 is the constant specification name and %2 the variable name, filled by the two
            // calls below in that order.
            MessageText = "An error occurred while importing the %1 constant specification for the following " +
                "constant: %2. Found an unsupported value specification.";

            // The call order fixes which name appears at %1 and which at %2.
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);

            // Prepare comes after the parameters so that the message is complete.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtValueSpecificationUnsupportedErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtValueSpecificationUnsupportedErrorMessage(
            DDAPI.DDObject dsddObject,
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error, dsddObject)
        {
            // Keep this in step with the first constructor; both must report code 7085.
            MessageCode = 7085;

            MessageText = "An error occurred while importing the %1 constant specification for the following " +
                "constant: %2. Found an unsupported value specification.";

            // Same order as the first constructor.
            AddParameter(autosarConstantSpecificationName);
            AddParameter(dsddVariableName);

            this.Prepare();
        }
    }
}
