namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Warning message that can be called if the value of the conversion string value pair is not a natural number.
    /// </summary>
    internal class ExportScalingTabverbValueNotNaturalWarningMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportScalingTabverbValueNotNaturalWarningMessage"/> class.
        /// </summary>
        /// <param name="valueValue">The value of the conversion string value pair.</param>
        /// <param name="valueText">The conversion string to the value of the conversion string value pair.</param>
        internal ExportScalingTabverbValueNotNaturalWarningMessage(string valueValue, string valueText) 
            : base(Severity.Warning)
        {
            // This is a Warning, so it reports a value but does not by itself stop the export.
            MessageCode = 7077;

            // %1 is the table value and %2 its conversion string, both passed in as strings.
            MessageText = "The specified value '%1' for conversion string '%2'  is not a natural number. Only natural numbers are "
                          + "supported for values in the conversion table.";

            // The value goes first because it is %1.
            AddParameter(valueValue);
            AddParameter(valueText);

            // Prepare runs after both parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportScalingTabverbValueNotNaturalWarningMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD object.</param>
        /// <param name="valueValue">The value of the conversion string value pair.</param>
        /// <param name="valueText">The conversion string to the value of the conversion string value pair.</param>
        internal ExportScalingTabverbValueNotNaturalWarningMessage(
            DDAPI.DDObject dsddObject,
            string valueValue,
            string valueText)
            : base(Severity.Warning, dsddObject)
        {
            // Same code and Warning severity as the first constructor.
            MessageCode = 7077;

            MessageText = "The specified value '%1' for conversion string '%2'  is not a natural number. Only natural numbers are "
                          + "supported for values in the conversion table.";
    
            // Same order: value, then conversion string.
            AddParameter(valueValue);
            AddParameter(valueText);

            Prepare();
        }
    }
}
