namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Warning is thrown when the value for the TimeoutBehaviour property
    /// for the DD DataReceiverComSpec object is not valid in the current AUTOSAR version and the element is exported with its default value (i.e. 'NONE').
    /// </summary>
    internal class ExportTimeoutBehaviourDefaultWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7175 warning. %1 is the DataReceiverComSpec name and %2 the AUTOSAR version string.
        /// The text names 'NONE' as the value exported instead.
        /// </summary>
        internal ExportTimeoutBehaviourDefaultWarningMessage(string DataReceiverComSpec, string AutosarVersion) : base(Severity.Warning)
        {
            MessageCode = 7175;
            MessageText = "The value for the TimeoutBehaviour property for the %1 DD DataReceiverComSpec object is not valid in the current AUTOSAR version %2. Exporting the element with its default value 'NONE'.";
            AddParameter(DataReceiverComSpec);
            AddParameter(AutosarVersion);
            // Prepare follows both parameters.
            Prepare();
        }

        /// <summary>
        /// DD object overload. Keep 'NONE' in its text in step with the constructor above.
        /// </summary>
        internal ExportTimeoutBehaviourDefaultWarningMessage(DDAPI.DDObject dsddObject, string DataReceiverComSpec, string AutosarVersion) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7175;
            MessageText = "The value for the TimeoutBehaviour property for the %1 DD DataReceiverComSpec object is not valid in the current AUTOSAR version %2. Exporting the element with its default value 'NONE'.";
            AddParameter(DataReceiverComSpec);
            AddParameter(AutosarVersion);
            Prepare();
        }
    }
}
