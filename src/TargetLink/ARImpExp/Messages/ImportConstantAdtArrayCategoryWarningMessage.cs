namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when a Constant variable in TargetLink is arrayed,
    /// however the elements of the array do not all have the same category.
    ///
    /// More detailed a property of this variable can not be set.
    /// </summary>
    internal class ImportConstantAdtArrayCategoryWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7152. %1 is the constant's variable name and %2 is the property left unset because
        /// the array elements' categories differ.
        /// </summary>
        internal ImportConstantAdtArrayCategoryWarningMessage(string variableName, string propertyName) : base(Severity.Warning)
        {
            MessageCode = 7152;
            MessageText = "Could not import category for constant '%1', because not all array elements have the same category. Property '%2' was not set.";
            AddParameter(variableName);
            AddParameter(propertyName);
            // Prepare is called once, after both placeholders have values.
            Prepare();

        }
        /// <summary>
        /// Same code and text as above, and the message is additionally attached to the DD object.
        /// </summary>
        internal ImportConstantAdtArrayCategoryWarningMessage(DDAPI.DDObject dsddObject, string variableName, string propertyName)
            : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7152;
            MessageText = "Could not import category for constant '%1', because not all array elements have the same category. Property '%2' was not set.";
            AddParameter(variableName);
            AddParameter(propertyName);
            Prepare();
        }
    }
}
