namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Warning is thrown when a reference is to be established (e.g. from a DD TypedefGroup object to a DD Typedef object)
    /// but this association is currently unsupported.
    /// </summary>
    internal class ImportReferenceUnsupportedWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7151 is a warning. Both constructors add currentReferenceType first and elementName
        /// second, so the same values reach the same placeholders.
        /// </summary>
        internal ImportReferenceUnsupportedWarningMessage(string elementName, string currentReferenceType)
            : base(Severity.Warning)
        {
            MessageCode = 7151;
            MessageText = "The required reference path or destination kind %1 of element %2 is currently unsupported.";
            AddParameter(currentReferenceType);
            AddParameter(elementName);
            // Prepare comes after both parameters, so the message is built from the complete list.
            Prepare();
        }

        /// <summary>
        /// The DD object overload. Keep its text and parameter order identical to the first
        /// constructor.
        /// </summary>
        internal ImportReferenceUnsupportedWarningMessage(DDAPI.DDObject dsddObject, string elementName, string currentReferenceType)
            : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7151;
            MessageText = "The required reference path or destination kind %1 of element %2 is currently unsupported.";
            AddParameter(currentReferenceType);
            AddParameter(elementName);
            Prepare();
        }
    }
}
