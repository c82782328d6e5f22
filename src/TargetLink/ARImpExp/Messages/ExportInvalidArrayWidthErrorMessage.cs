namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used to report that the number of values of the Value property of the variable
    /// doesn't match the specified width.
    /// </summary>
    internal class ExportInvalidArrayWidthErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportInvalidArrayWidthErrorMessage"/> class.
        /// </summary>
        /// <param name="constantSpecificationName">The constant specification name.</param>
        /// <param name="valueCount">The number of values in the Value property of the variable.</param>
        /// <param name="widthValue">The width of the variable.</param>
        internal ExportInvalidArrayWidthErrorMessage(string constantSpecificationName, string valueCount, string widthValue)
            : base(Severity.Error)
        {
            // Code 7058; both the count and the width are passed as strings.
            MessageCode = 7058;

            // %2 is the number of values and %3 the declared width, so the caller passes the count
            // before the width.
            MessageText
                = "Could not export the Value property of variable '%1' because the number of specified values, equal to %2, " +
                "does not match the specified width '%3'.";

            // The variable name fills %1.
            AddParameter(constantSpecificationName);
            AddParameter(valueCount);
            AddParameter(widthValue);

            // Prepare runs after all three parameters are added.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportInvalidArrayWidthErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The dsdd object.</param>
        /// <param name="constantSpecificationName">The constant specification name.</param>
        /// <param name="valueCount">The number of values in the Value property of the variable.</param>
        /// <param name="widthValue">The width of the variable.</param>
        internal ExportInvalidArrayWidthErrorMessage(DDAPI.DDObject dsddObject, string constantSpecificationName, string valueCount, string widthValue)
            : base(Severity.Error, dsddObject)
        {
            // Same code as the first constructor.
            MessageCode = 7058;

            MessageText = "Could not export the Value property of variable '%1' because the number of specified values, equal to %2, " +
                          "does not match the specified width '%3'.";
          
            // Same order: name, count, width.
            AddParameter(constantSpecificationName);
            AddParameter(valueCount);
            AddParameter(widthValue);

            this.Prepare();
        }
    }
}
