namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This error is thrown when the number of Masks does not match the number of Values / ValueRatio is invalid.
    /// </summary>
    internal class ExportScalingTabVerbInvalidMaskErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7168 error. %1 names the scaling object whose TAB_VERB table has a different number
        /// of masks than values.
        /// </summary>
        internal ExportScalingTabVerbInvalidMaskErrorMessage(string compuMethodName) : base(Severity.Error)
        {
            MessageCode = 7168;
            MessageText = "Could not export TAB_VERB conversion table in the following scaling object: %1. The number of masks does not match the number of values.";
            AddParameter(compuMethodName);
            // Prepare follows the single parameter.
            Prepare();
        }
        /// <summary>
        /// DD object overload. Its code and text must match the constructor above.
        /// </summary>
        internal ExportScalingTabVerbInvalidMaskErrorMessage(DDAPI.DDObject dsddObject, string compuMethodName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7168;
            MessageText = "Could not export TAB_VERB conversion table in the following scaling object: %1. The number of masks does not match the number of values.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }
}
