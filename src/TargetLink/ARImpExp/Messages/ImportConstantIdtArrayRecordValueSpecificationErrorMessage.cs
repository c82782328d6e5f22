namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used in case that an array element of an array value specification contains a
    /// record value specification.
    /// </summary>
    internal class ImportConstantIdtArrayRecordValueSpecificationErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArrayRecordValueSpecificationErrorMessage"/> class.
        /// </summary>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtArrayRecordValueSpecificationErrorMessage(
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error)
        {
            // Code 7087 marks the record-inside-array case and sits apart from 7086, the
            // numerical-inside-array case.
            this.MessageCode = 7087;
            // %1 takes the AUTOSAR specification name and %2 the data dictionary variable name, in
            // the order of the AddParameter calls below.
            this.MessageText = "An error occurred while importing the %1 constant specification for the following " +
                "constant: %2. A record value specification is not supported as an array element.";

            // Swapping these two calls would swap the names shown in the text.
            this.AddParameter(autosarConstantSpecificationName);
            this.AddParameter(dsddVariableName);

            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArrayRecordValueSpecificationErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        /// <param name="autosarConstantSpecificationName">The AUTOSAR constant specification name.</param>
        /// <param name="dsddVariableName">The DSDD variable name.</param>
        internal ImportConstantIdtArrayRecordValueSpecificationErrorMessage(
            DDAPI.DDObject dsddObject,
            string autosarConstantSpecificationName,
            string dsddVariableName)
            : base(Severity.Error, dsddObject)
        {
            // Keep this code equal to the one in the first constructor; callers may pick either
            // constructor for the same situation.
            this.MessageCode = 7087;
            this.MessageText = "An error occurred while importing the %1 constant specification for the following " +
                 "constant: %2. A record value specification is not supported as an array element.";

            // The parameter order must match the first constructor.
            this.AddParameter(autosarConstantSpecificationName);
            this.AddParameter(dsddVariableName);

            this.Prepare();
        }
    }
}
