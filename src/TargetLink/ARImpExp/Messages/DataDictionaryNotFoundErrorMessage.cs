namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used if a DataDictionary is not found
    /// </summary>
    internal class DataDictionaryNotFoundErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataDictionaryNotFoundErrorMessage"/> class.
        /// </summary>
        /// <param name="dataDictionaryName">The data dictionary path.</param>
        internal DataDictionaryNotFoundErrorMessage(string dataDictionaryName)
            : base(Severity.Error)
        {
            // Code 7074; %1 is the data dictionary name exactly as passed in.
            MessageCode = 7074;
            MessageText = "Could not find the Data Dictionary with name '%1'.";

            // This is the only parameter and fills %1.
            AddParameter(dataDictionaryName);

            // Prepare runs after the parameter is added.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataDictionaryNotFoundErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Workspace.</param>
        /// <param name="dataDictionaryName">The data dictionary path.</param>
        internal DataDictionaryNotFoundErrorMessage(DDAPI.DDObject dsddObject, string dataDictionaryName)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as above, with a linked object.
            MessageCode = 7074;
            MessageText = "Could not find the Data Dictionary with name '%1'.";

            AddParameter(dataDictionaryName);

            this.Prepare();
        }
    }
}
