namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used in case that an array element of an array value specification contains a
    /// numerical value specification.
    /// </summary>
    internal class ImportConstantIdtArrayNumericalValueSpecificationErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArrayNumericalValueSpecificationErrorMessage"/> class.
        /// </summary>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtArrayNumericalValueSpecificationErrorMessage(
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error)
        {
            // Code 7086 is used by both constructors; the sibling array messages use 7083, 7085,
            // 7087 and 7088, so each array case keeps its own code.
            this.MessageCode = 7086;
            // The text has two placeholders and exactly two AddParameter calls follow; adding a
            // placeholder needs one more call in both constructors.
            this.MessageText = "An error occurred while importing the %1 constant specification for the following " +
                "constant: %2. A numerical value specification is not supported as an array element.";

            // The call order decides the placeholders: the specification name goes to %1 and the
            // variable name to %2.
            this.AddParameter(autosarConstantSpecificationName);
            this.AddParameter(dsddVariableName);

            // Prepare comes last so that all parameters are already added when it runs.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArrayNumericalValueSpecificationErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtArrayNumericalValueSpecificationErrorMessage(
            DDAPI.DDObject dsddObject,
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as the constructor without a linked object; only the base call
            // passes the object on.
            this.MessageCode = 7086;
            this.MessageText = "An error occurred while importing the %1 constant specification for the following " +
                "constant: %2. A numerical value specification is not supported as an array element.";

            // The order matches the other constructor so that both produce the same text for the
            // same arguments.
            this.AddParameter(autosarConstantSpecificationName);
            this.AddParameter(dsddVariableName);

            this.Prepare();
        }
    }
}
