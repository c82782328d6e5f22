namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// An error that should be used when a property can not be retrieved correctly.
    /// </summary>
    internal class ImportGetPropertyFailedErrorMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportGetPropertyFailedErrorMessage"/> class.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        internal ImportGetPropertyFailedErrorMessage(string propertyName) : base(Severity.Error)
        {
            // Code 7072 is for a failed read, next to 7071 for a failed write.
            MessageCode = 7072;

            // The single placeholder takes the property name.
            MessageText = "Could not retrieve the %1 property correctly.";

            AddParameter(propertyName);

            // Prepare runs last.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportGetPropertyFailedErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DS DD object.</param>
        /// <param name="propertyName">The property name.</param>
        internal ImportGetPropertyFailedErrorMessage(DDAPI.DDObject dsddObject, string propertyName)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as the first constructor.
            MessageCode = 7072;

            MessageText = "Could not retrieve the %1 property correctly.";

            AddParameter(propertyName);

            Prepare();
        }
    }
}
