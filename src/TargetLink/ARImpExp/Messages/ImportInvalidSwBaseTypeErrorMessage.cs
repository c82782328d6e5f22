namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown when a DD SwBaseType object could not be imported,
    /// since its name is not supported.
    /// </summary>
    internal class ImportInvalidSwBaseTypeErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7164 error. %1 receives the SwBaseType name that is not supported.
        /// </summary>
        internal ImportInvalidSwBaseTypeErrorMessage(string swBaseTypeName) : base(Severity.Error)
        {
            MessageCode = 7164;
            MessageText = "Could not import SwBaseType object. SwBaseType '%1' is not supported.";
            AddParameter(swBaseTypeName);
            // Prepare runs after the parameter is set.
            Prepare();
        }
        /// <summary>
        /// DD object variant. Keep its text identical to the constructor above.
        /// </summary>
        internal ImportInvalidSwBaseTypeErrorMessage(DDAPI.DDObject dsddObject, string swBaseTypeName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7164;
            MessageText = "Could not import SwBaseType object. SwBaseType '%1' is not supported.";
            AddParameter(swBaseTypeName);
            Prepare();
        }
    }
}
