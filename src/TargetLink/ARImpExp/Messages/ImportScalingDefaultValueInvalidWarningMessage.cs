namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning message can be used if the default value to a scaling is not on the list of possible values.
    /// </summary>
    internal class ImportScalingDefaultValueInvalidWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportScalingDefaultValueInvalidWarningMessage"/> class.
        /// </summary>
        /// <param name="defaultValue">The default value.</param>
        internal ImportScalingDefaultValueInvalidWarningMessage(string defaultValue)
            : base(Severity.Warning)
        {
            // This is a Warning, so an unlisted default value is reported but does not stop the
            // import by itself.
            MessageCode = 7069;
            MessageText = "The default value '%1' is not on the list of possible values for the text table scaling.";

            // The default value fills %1, as text.
            AddParameter(defaultValue);

            // Prepare runs after the parameter is added.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportScalingDefaultValueInvalidWarningMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The dSDD object.</param>
        /// <param name="defaultValue">The default value.</param>
        internal ImportScalingDefaultValueInvalidWarningMessage(DDAPI.DDObject dsddObject, string defaultValue)
            : base(Severity.Warning, dsddObject)
        {
            // Same code as the first constructor.
            MessageCode = 7069;

            MessageText = "The default value '%1' is not on the list of possible values for the text table scaling.";

            AddParameter(defaultValue);

            this.Prepare();
        }
    }
}
