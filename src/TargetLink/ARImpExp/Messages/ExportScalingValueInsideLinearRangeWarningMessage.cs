namespace torneTec.TargetLink.ARImpExp.Messages
{
    using System;

    /// <summary>
    /// Warning message that can be used if the export value to a conversion table is inside the linear range.
    /// </summary>
    internal class ExportScalingValueInsideLinearRangeWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportScalingValueInsideLinearRangeWarningMessage"/> class.
        /// </summary>
        /// <param name="valueValue">The value value.</param>
        /// <param name="valueText">The value text.</param>
        /// <param name="linearMin">The linear minimum value.</param>
        /// <param name="linearMax">The linear maximim value.</param>
        internal ExportScalingValueInsideLinearRangeWarningMessage(string valueValue, string valueText, string linearMin, string linearMax)
            : base(Severity.Warning)
        {
            // This is a Warning: a table value that falls inside the linear range is reported but
            // not rejected here.
            MessageCode = 7070;

            // %3 and %4 form the shown range "[min .. max]", so linearMin must be added before
            // linearMax.
            MessageText = "The specified value '%1' for conversion string '%2' is inside the linear range [%3 .. %4] defined by the LinearMin "
             + "and LinearMax properties.";

            // Order: value %1, conversion string %2, minimum %3, maximum %4.
            AddParameter(valueValue);
            AddParameter(valueText);
            AddParameter(linearMin);
            AddParameter(linearMax);

            // Prepare runs after all four parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportScalingValueInsideLinearRangeWarningMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="valueValue">The value value.</param>
        /// <param name="valueText">The value text.</param>
        /// <param name="linearMin">The linear minimum value.</param>
        /// <param name="linearMax">The linear maximim value.</param>
        internal ExportScalingValueInsideLinearRangeWarningMessage(DDAPI.DDObject dsddObject, string valueValue, string valueText, string linearMin, string linearMax)
            : base(Severity.Warning, dsddObject)
        {
            // Same code and order as the first constructor.
            MessageCode = 7070;

            MessageText = "The specified value '%1' for conversion string '%2' is inside the linear range [%3 .. %4] defined by the LinearMin "
                          + "and LinearMax properties.";

            // Keep this order the same as in the first constructor.
            AddParameter(valueValue);
            AddParameter(valueText);
            AddParameter(linearMin);
            AddParameter(linearMax);

            Prepare();
        }
    }
}
