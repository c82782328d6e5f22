/*
 * Builds error 7170 for an invalid name macro in a property of an ExportRule object. Both
 * constructors set code and text, add the property name as %1 and the object name as %2, then call
 * Prepare. Only the second passes a DD object to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This error is thrown when the name macro contains inavlid character.
    /// </summary>
    internal class ExportMacroNotValidMessage : ArImpExpMessage
    {
        internal ExportMacroNotValidMessage(string propertyName, string objectName) : base(Severity.Error)
        {
            MessageCode = 7170;
            MessageText = "Found an invalid name macro in the %1 property of the following ExportRule object: %2.";
            AddParameter(propertyName);
            AddParameter(objectName);
            Prepare();
        }
        internal ExportMacroNotValidMessage(DDAPI.DDObject dsddObject, string propertyName, string objectName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7170;
            MessageText = "Found an invalid name macro in the %1 property of the following ExportRule object: %2.";
            AddParameter(propertyName);
            AddParameter(objectName);
            Prepare();
        }
    }
}
