namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This error message can be called if a specified value for a property is invalid.
    /// </summary>
    internal class ImportValueInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportValueInvalidErrorMessage" /> class
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">The property value.</param>
        /// <param name="supportedValues">The supported values.</param>
        internal ImportValueInvalidErrorMessage(string propertyName, string propertyValue, string supportedValues)
            : base(Severity.Error)
        {
            // Code 7079 is for invalid values; 7078, a separate class with the same shape, is for
            // unsupported values.
            MessageCode = 7079;

            // %3 is placed straight after "must be", so callers pass the list of accepted values
            // as a ready phrase.
            MessageText = "The value '%2' of element '%1' is invalid. The value must be %3.";

            // The property name is %1, even though the text shows %2 first.
            AddParameter(propertyName);
            AddParameter(propertyValue);
            AddParameter(supportedValues);

            // Prepare runs after the three parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportValueInvalidErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The dSDD object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">The property value.</param>
        /// <param name="supportedValues">The supported values.</param>
        internal ImportValueInvalidErrorMessage(
            DDAPI.DDObject dsddObject,
            string propertyName,
            string propertyValue,
            string supportedValues)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as the first constructor.
            MessageCode = 7079;

            MessageText = "The value '%2' of element '%1' is invalid. The value must be %3.";

            // Same order: property name, value, accepted values.
            AddParameter(propertyName);
            AddParameter(propertyValue);
            AddParameter(supportedValues);

            Prepare();
        }
    }
}
