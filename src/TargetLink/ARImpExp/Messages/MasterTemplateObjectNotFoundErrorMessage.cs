namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error message that can be used to report that the master template on which the Data Dictionary is based is not
    /// recognized.
    /// </summary>
    internal class MasterTemplateObjectNotFoundErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MasterTemplateObjectNotFoundErrorMessage"/> class.
        /// </summary>
        /// <param name="standardPathForVoidScaling">The standard path for the void scaling.</param>
        internal MasterTemplateObjectNotFoundErrorMessage(string standardPathForVoidScaling)
            : base(Severity.Error)
        {
            // Code 7059; %1 is the standard path the workspace is expected to contain.
            MessageCode = 7059;

            // The two template names are part of the fixed text and are not passed in as
            // parameters.
            MessageText = "Could not find the DD object with the following path: %1\n" +
                "Make sure that your DD workspace is based on one of the following predefined system templates:\n" +
                "dsdd_classic_autosar.ddjson [System] or dsdd_adaptive_autosar.ddjson [System]";

            // This is the only parameter and fills %1.
            AddParameter(standardPathForVoidScaling);

            // Prepare runs after the parameter is added.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MasterTemplateObjectNotFoundErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The dsdd object.</param>
        /// <param name="standardPathForVoidScaling">The standard path for the void scaling.</param>
        internal MasterTemplateObjectNotFoundErrorMessage(DDAPI.DDObject dsddObject, string standardPathForVoidScaling)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as the first constructor; keep the template names the same in
            // both.
            MessageCode = 7059;

            MessageText = "Could not find the DD object with the following path: %1\n"
                          + "Make sure that your DD workspace is based on one of the following predefined system templates:\n"
                          + "dsdd_classic_autosar.ddjson [System] or dsdd_adaptive_autosar.ddjson [System]";
            
            AddParameter(standardPathForVoidScaling);

            this.Prepare();
        }
    }
}
