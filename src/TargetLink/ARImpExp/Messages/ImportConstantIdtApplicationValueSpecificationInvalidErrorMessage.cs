namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// These error message can be called in constants for an implementation data type that are specified by an application value
    /// </summary>
    internal class ImportConstantIdtApplicationValueSpecificationInvalidErrorMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtApplicationValueSpecificationInvalidErrorMessage"/> class.
        /// </summary>
        internal ImportConstantIdtApplicationValueSpecificationInvalidErrorMessage()
            : base(Severity.Error)
        {
            // This message carries no parameters; its text must stay free of placeholders.
            MessageCode = 7068;

            // The text is fixed, so the constant can only be identified through the object given
            // to the second constructor.
            MessageText = "A constant for an ImplementationDataType cannot be specified by an ApplicationValueSpecification.";

            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtApplicationValueSpecificationInvalidErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DS DD object.</param>
        internal ImportConstantIdtApplicationValueSpecificationInvalidErrorMessage(DDAPI.DDObject dsddObject)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as above, with the data dictionary object passed to the base
            // class.
            MessageCode = 7068;

            MessageText = "A constant for an ImplementationDataType cannot be specified by an ApplicationValueSpecification.";

            Prepare();
        }
    }
}
