namespace torneTec.TargetLink.ARImpExp.Messages
{
    using System;

    /// <summary>
    /// Error message if an error occurs while xml validating.
    /// </summary>
    internal class XmlDocumentValidationErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="XmlDocumentValidationErrorMessage"/> class.
        /// </summary>
        /// <param name="fileName">The name of the validated file.</param>
        /// <param name="lineNo">The error line</param>
        /// <param name="columnNo">The error column</param>
        /// <param name="reason">The error reason.</param>
        internal XmlDocumentValidationErrorMessage(string fileName, string lineNo, string columnNo, string reason)
            : base(Severity.Error)
        {
            // Code 7064; the line and column are passed as strings, not numbers.
            MessageCode = 7064;
            // %4, the reason, appears first in the text, but the calls fill the placeholders in
            // the order file, line, column, reason.
            MessageText = "Error with reason '%4' while validating XML file '%1'. (Line: %2; Column: %3)";

            // parameters
            AddParameter(fileName);
            // The line number is added second because it is %2.
            AddParameter(lineNo);
            AddParameter(columnNo);
            // The reason is added last because it is %4.
            AddParameter(reason);
            // Prepare runs after all four parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlDocumentValidationErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="fileName">The name of the validated file.</param>
        /// <param name="lineNo">The error line</param>
        /// <param name="columnNo">The error column</param>
        /// <param name="reason">The error reason.</param>
        internal XmlDocumentValidationErrorMessage(DDAPI.DDObject dsddObject, string fileName, string lineNo, string columnNo, string reason)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as the first constructor.
            MessageCode = 7064;
            MessageText = "Error with reason '%4' while validating XML file '%1'. (Line: %2; Column: %3)";

            // parameters
            AddParameter(fileName);
            // Same order as above: line, then column, then reason.
            AddParameter(lineNo);
            AddParameter(columnNo);
            AddParameter(reason);
            Prepare();
        }
    }
}
