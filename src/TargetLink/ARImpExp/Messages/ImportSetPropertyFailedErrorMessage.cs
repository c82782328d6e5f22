namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used when a property was not be set correctly.
    /// </summary>
    internal class ImportSetPropertyFailedErrorMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportSetPropertyFailedErrorMessage"/> class.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        internal ImportSetPropertyFailedErrorMessage(string propertyName)
            : base(Severity.Error)
        {
            // Code 7071 is for a failed write; 7072 is the matching code for a failed read.
            MessageCode = 7071;

            // %1 is the only placeholder and is filled by the property name.
            MessageText = "The %1 property was not set correctly.";

            AddParameter(propertyName);

            // Prepare runs after the parameter is added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportSetPropertyFailedErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DS DD object.</param>
        /// <param name="propertyName">The property name.</param>
        internal ImportSetPropertyFailedErrorMessage(DDAPI.DDObject dsddObject, string propertyName)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as above.
            MessageCode = 7071;

            MessageText = "The %1 property was not set correctly.";

            AddParameter(propertyName);

            Prepare();
        }
    }
}
