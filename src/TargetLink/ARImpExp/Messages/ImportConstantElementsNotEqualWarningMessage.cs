namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when the elements of a constant array are not equal - only the first element will be considered.
    /// </summary>
    internal class ImportConstantElementsNotEqualWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7173 warning. %1 is the variable name; the text states that only one array element
        /// is imported.
        /// </summary>
        internal ImportConstantElementsNotEqualWarningMessage(string variableName) : base(Severity.Warning)
        {
            MessageCode = 7173;
            MessageText = "Not all array elements of the CONSTANT-SPECIFICATION element for %1 are equal. Importing only one element from the array.";
            AddParameter(variableName);
            // Prepare follows the parameter.
            Prepare();
        }
        /// <summary>
        /// DD object variant with the same code and text.
        /// </summary>
        internal ImportConstantElementsNotEqualWarningMessage(DDAPI.DDObject dsddObject, string variableName)
          : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7173;
            MessageText = "Not all array elements of the CONSTANT-SPECIFICATION element for %1 are equal. Importing only one element from the array.";
            AddParameter(variableName);
            Prepare();
        }
    }
}
