namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This error message can be called if the value of a property is unsupported.
    /// </summary>
    internal class ImportValueUnsupportedErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportValueUnsupportedErrorMessage" /> class
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">The property value.</param>
        /// <param name="supportedValues">The supported values.</param>
        internal ImportValueUnsupportedErrorMessage(string propertyName, string propertyValue, string supportedValues)
            : base(Severity.Error)
        {
            // Code 7078 is for unsupported values; this text differs from 7079 only in saying "not
            // supported" instead of "invalid".
            MessageCode = 7078;

            // %3 is inserted after "must be", so it needs to read as a phrase of accepted values.
            MessageText = "The value '%2' of element '%1' is not supported. The value must be %3.";

            // The call order fills %1, %2 and %3 in that sequence.
            AddParameter(propertyName);
            AddParameter(propertyValue);
            AddParameter(supportedValues);

            // Prepare runs last.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportValueUnsupportedErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The dSDD object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">The property value.</param>
        /// <param name="supportedValues">The supported values.</param>
        internal ImportValueUnsupportedErrorMessage(
            DDAPI.DDObject dsddObject,
            string propertyName,
            string propertyValue,
            string supportedValues)
            : base(Severity.Error, dsddObject)
        {
            // Keep this code equal to the first constructor's.
            MessageCode = 7078;

            MessageText = "The value '%2' of element '%1' is not supported. The value must be %3.";

            // Same order as the first constructor.
            AddParameter(propertyName);
            AddParameter(propertyValue);
            AddParameter(supportedValues);

            Prepare();
        }
    }
}
