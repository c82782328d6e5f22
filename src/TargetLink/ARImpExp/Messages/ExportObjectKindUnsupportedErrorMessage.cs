namespace torneTec.TargetLink.ARImpExp.Messages
{
    using System;

    /// <summary>
    /// Error message if the object to export is of unsupported type.
    /// </summary>
    internal class ExportObjectKindUnsupportedErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportObjectKindUnsupportedErrorMessage"/> class.
        /// </summary>
        /// <param name="objectKind">Kind of the object.</param>
        internal ExportObjectKindUnsupportedErrorMessage(string objectKind)
            : base(Severity.Error)
        {
            // Code 7062; the list of accepted group types is written into the text and must be
            // updated there if the accepted kinds change.
            MessageCode = 7062;
            // %1 is the object kind exactly as passed in.
            MessageText = "Could not export the object of type '%1'. The direct export of Data Dictionary objects only supports the "
                + "following types: TypedefGroup, ScalingGroup, InterfaceGroup and ApplicationDataTypeGroup.";

            // Prepare follows directly after the single parameter.
            AddParameter(objectKind);
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportObjectKindUnsupportedErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="objectKind">Kind of the object.</param>
        internal ExportObjectKindUnsupportedErrorMessage(DDAPI.DDObject dsddObject, string objectKind)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as the first constructor.
            MessageCode = 7062;
            MessageText = "Could not export the object of type '%1'. The direct export of Data Dictionary objects only supports the "
                + "following types: TypedefGroup, ScalingGroup, InterfaceGroup and ApplicationDataTypeGroup.";

            AddParameter(objectKind);
            this.Prepare();
        }
    }
}
