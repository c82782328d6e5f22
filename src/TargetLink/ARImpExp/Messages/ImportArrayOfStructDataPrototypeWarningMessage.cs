namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when an Autosar data prototype with array of struct data type
    /// was mapped to a DD data prototype object different than DataElement, NvDataElement, InterRunnableVariable, OperationArgument or StaticMemory.
    /// </summary>
    internal class ImportArrayOfStructDataPrototypeWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7174 is a warning, unlike the 7172 error covering the same array-of-struct case. %1
        /// is the AUTOSAR data prototype and %2 the data type.
        /// </summary>
        internal ImportArrayOfStructDataPrototypeWarningMessage(string dataPrototypeName, string dataTypeName) : base(Severity.Warning)
        {
            MessageCode = 7174;
            MessageText = "The imported %1 AUTOSAR data prototype references the following array of struct data type: %2.";
            AddParameter(dataPrototypeName);
            AddParameter(dataTypeName);
            // Prepare is called after both parameters.
            Prepare();
        }

        /// <summary>
        /// DD object overload. Keep its code, text and parameter order the same as the first
        /// constructor.
        /// </summary>
        internal ImportArrayOfStructDataPrototypeWarningMessage(DDAPI.DDObject dsddObject, string dataPrototypeName, string dataTypeName) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7174;
            MessageText = "The imported %1 AUTOSAR data prototype references the following array of struct data type: %2.";
            AddParameter(dataPrototypeName);
            AddParameter(dataTypeName);
            Prepare();
        }
    }
}
