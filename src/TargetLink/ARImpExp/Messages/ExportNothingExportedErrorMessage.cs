
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text.<br />Formatting message: &quot;No files were written, because no objects were found to export.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportNothingExportedErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Returns an instance of a message object while defining its constructor without <see cref="DDAPI.DDObject"/>.
        /// </summary>
        internal ExportNothingExportedErrorMessage() : base (Severity.Error) {
            // Code 7125 has no placeholders, so no AddParameter call is made before Prepare.
            MessageCode = 7125;
            MessageText = "No files were written, because no objects were found to export.";
            // Prepare is still called with an empty parameter list, just as in the constructors
            // that do take parameters.
            Prepare();
        }
        
        /// <summary>
        /// Returns an instance of a message object while defining its constructor with <see cref="DDAPI.DDObject"/>.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        internal ExportNothingExportedErrorMessage(DDAPI.DDObject dsddObject) : base (Severity.Error, dsddObject) {
            // This must stay identical to the parameterless constructor; only the base call adds
            // the object.
            MessageCode = 7125;
            MessageText = "No files were written, because no objects were found to export.";
            Prepare();
        }
    }
}
