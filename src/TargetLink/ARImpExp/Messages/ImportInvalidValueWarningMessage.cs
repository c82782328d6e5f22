namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Warning is thrown when:
    /// <br />
    /// Importing an AUTOSAR element that is mapped to an object with the ApplicationDataTypeKind property that is not set to 'Array|PdiAdaptiveArray' or 'PrimitiveType', and the element contains a wrong value for the InvalidValue property
    /// <br />
    /// </summary>
    internal class ImportInvalidValueWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7156 warning. %1 is the object's type and %2 its name, added in that order.
        /// </summary>
        internal ImportInvalidValueWarningMessage(string objectType, string objectName) : base(Severity.Warning)
        {
            MessageCode = 7156;
            MessageText = "The '%1' '%2' has a wrong value for the InvalidValue property.";
            AddParameter(objectType);
            AddParameter(objectName);
            // Prepare is called after both parameters have been added.
            Prepare();
        }

        /// <summary>
        /// Same message tied to a DD object. Keep both constructors in step.
        /// </summary>
        internal ImportInvalidValueWarningMessage(DDAPI.DDObject dsddObject, string objectType, string objectName) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7156;
            MessageText = "The '%1' '%2' has a wrong value for the InvalidValue property.";
            AddParameter(objectType);
            AddParameter(objectName);
            Prepare();
        }
    }
}
