namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when exporting DD objects if the corresponding AUTOSAR object was not found.
    /// </summary>
    internal class ExportObjectInvalidWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Both constructors share code 7148 and the same text, so keep them in step. This overload
        /// carries no DD object; the other passes one to the base class.
        /// </summary>
        internal ExportObjectInvalidWarningMessage(string param1) : base(Severity.Warning)
        {
            MessageCode = 7148;
            MessageText = "Could not find the Data Dictionary object with reference path '%1'. The object was not exported.";
            // The one parameter fills %1, the reference path that could not be resolved.
            AddParameter(param1);
            // Prepare runs last, after the code, text and parameter are set.
            Prepare();
        }
        internal ExportObjectInvalidWarningMessage(DDAPI.DDObject dsddObject, string param1) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7148;
            MessageText = "Could not find the Data Dictionary object with reference path '%1'. The object was not exported.";
            AddParameter(param1);
            Prepare();
        }
    }
}
