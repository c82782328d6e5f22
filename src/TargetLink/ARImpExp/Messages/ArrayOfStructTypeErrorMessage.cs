namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown when the data type of an Autosar data prototype is an array of Struct data type
    /// and the data prototype is not of one of the types DataElement, NvDataElement, InterRunnableVariable, OperationArgument or StaticMemory.
    /// </summary>
    internal class ArrayOfStructTypeErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7172 error. %1 is the data prototype name and %2 the array-of-struct data type
        /// name, added in that order.
        /// </summary>
        internal ArrayOfStructTypeErrorMessage(string DataPrototypeName, string DataTypeName) : base(Severity.Error)
        {
            MessageCode = 7172;
            // The text is concatenated across two string literals. The list of supported object
            // kinds matches the one in the 7174 warning, so keep them in step.
            MessageText = "The %1 DD data prototype object references the following array-of-struct data type: %2. TargetLink supports array-of-struct data types " +
                "only for DD DataElement, DD NvDataElement, DD InterRunnableVariable, DD OperationArgument, and DD StaticMemory objects.";
            AddParameter(DataPrototypeName);
            AddParameter(DataTypeName);
            // Prepare is called after both parameters.
            Prepare();
        }

        /// <summary>
        /// DD object overload. Keep its concatenated text identical to the constructor above.
        /// </summary>
        internal ArrayOfStructTypeErrorMessage(DDAPI.DDObject dsddObject, string DataPrototypeName, string DataTypeName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7172;
            MessageText = "The %1 DD data prototype object references the following array-of-struct data type: %2. TargetLink supports array-of-struct data types " +
                "only for DD DataElement, DD NvDataElement, DD InterRunnableVariable, DD OperationArgument, and DD StaticMemory objects.";
            AddParameter(DataPrototypeName);
            AddParameter(DataTypeName);
            Prepare();
        }
    }
}
