namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when a scaling object has a category 'IDENTICAL', but invalid values are specified in the conversion table.
    /// The category '%2' will be exported in this case.
    /// </summary>
    internal class ExportScalingIdenticalWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7150. The three values fill %1, %2 and %3 in the order they are added: object name,
        /// fallback category, then the offending values.
        /// </summary>
        internal ExportScalingIdenticalWarningMessage(string objectName, string exportedCategory, string changedProperties) : base(Severity.Warning)
        {
            MessageCode = 7150;
            MessageText = "Scaling object '%1' with category 'IDENTICAL' will be exported with category '%2'. The values '%3' do not correspond to the required values for category 'IDENTICAL'."; ;
            AddParameter(objectName);
            AddParameter(exportedCategory);
            // A changed parameter order would put the values text into the category slot.
            AddParameter(changedProperties);
            Prepare();
        }
        /// <summary>
        /// Overload tied to a DD object. Its text and parameter order must match the first
        /// constructor.
        /// </summary>
        internal ExportScalingIdenticalWarningMessage(DDAPI.DDObject dsddObject, string objectName, string exportedCategory, string changedProperties) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7150;
            MessageText = "Scaling object '%1' with category 'IDENTICAL' will be exported with category '%2'. The values '%3' do not correspond to the required values for category 'IDENTICAL'."; ;
            AddParameter(objectName);
            AddParameter(exportedCategory);
            AddParameter(changedProperties);
            Prepare();
        }
    }
}
