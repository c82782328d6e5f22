namespace torneTec.TargetLink.ARImpExp.Messages
{
    using System;

    /// <summary>
    /// Error message if the object to export is invalid.
    /// </summary>
    internal class ExportObjectInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportObjectInvalidErrorMessage"/> class.
        /// </summary>
        /// <param name="objectPath">The object path.</param>
        internal ExportObjectInvalidErrorMessage(string objectPath)
            : base(Severity.Error)
        {
            // Code 7063; the text says the whole export is canceled, not just this object skipped.
            MessageCode = 7063;

            // The "\n" breaks the message after the path, so the path is followed by a line break.
            MessageText = "Could not find the DD object with the following path: %1\n"
                          + "The export was canceled.";

            // This is the only parameter and fills %1.
            AddParameter(objectPath);

            // Prepare runs last.
            this.Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportObjectInvalidErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="objectPath">The object path.</param>
        internal ExportObjectInvalidErrorMessage(DDAPI.DDObject dsddObject, string objectPath)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as above.
            MessageCode = 7063;

            MessageText = "Could not find the DD object with the following path: %1\n"
                          + "The export was canceled.";

            AddParameter(objectPath);

            this.Prepare();
        }
    }
}
