namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used in case that an ImplementationDataType has an invalid, unsupported, unspecified array size.
    /// </summary>
    internal class ImportConstantIdtArraySizeErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArraySizeErrorMessage"/> class.
        /// </summary>
        internal ImportConstantIdtArraySizeErrorMessage()
            : base(Severity.Error)
        {
            // This message takes no parameters, so its text must hold no placeholders.
            MessageCode = 7082;

            // The text is fixed; the array type can only be identified through the data dictionary
            // object passed to the second constructor.
            MessageText = "The array ImplementationDataType has an unsupported array size specification or none at all.";

            // Prepare runs with no parameters added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportConstantIdtArraySizeErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        internal ImportConstantIdtArraySizeErrorMessage(DDAPI.DDObject dsddObject)
            : base(Severity.Error, dsddObject)
        {
            // Same code and fixed text as the parameterless constructor, with a data dictionary
            // object attached.
            MessageCode = 7082;

            MessageText = "The array ImplementationDataType has an unsupported array size specification or none at all.";

            Prepare();
        }
    }
}
