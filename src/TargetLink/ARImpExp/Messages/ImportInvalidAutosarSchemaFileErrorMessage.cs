namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown when the AUTOSAR Schema file is invalid, i.e. it could not be successfully parsed.
    /// </summary>
    internal class ImportInvalidAutosarSchemaFileErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7163 error. %1 is the schema file name; the text states that the whole AUTOSAR file
        /// was not imported.
        /// </summary>
        internal ImportInvalidAutosarSchemaFileErrorMessage(string schemaName) : base(Severity.Error)
        {
            MessageCode = 7163;
            MessageText = "AUTOSAR Schema file '%1' is invalid. Could not import the AUTOSAR file.";
            AddParameter(schemaName);
            // Prepare follows the single parameter.
            Prepare();
        }
        /// <summary>
        /// DD object overload with the same code and text.
        /// </summary>
        internal ImportInvalidAutosarSchemaFileErrorMessage(DDAPI.DDObject dsddObject, string schemaName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7163;
            MessageText = "AUTOSAR Schema file '%1' is invalid. Could not import the AUTOSAR file.";
            AddParameter(schemaName);
            Prepare();
        }
    }
}
