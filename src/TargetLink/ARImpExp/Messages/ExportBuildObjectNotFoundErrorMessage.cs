
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>ErrorInfoText</c>.<br />Formatting message: &quot;The following build object is missing: %1\nThe export was canceled.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportBuildObjectNotFoundErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="ErrorInfoText">Info text of related build object.</param>
        internal ExportBuildObjectNotFoundErrorMessage(string ErrorInfoText) : base (Severity.Error) {
            // Code 7147. The text holds a newline escape, so the info text in %1 and the cancel
            // notice appear on separate lines.
            MessageCode = 7147;
            MessageText = "The following build object is missing: %1\nThe export was canceled.";
            // The only parameter fills %1 with the build object's info text.
            AddParameter(ErrorInfoText);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="ErrorInfoText">Info text of related build object.</param>
        internal ExportBuildObjectNotFoundErrorMessage(DDAPI.DDObject dsddObject, string ErrorInfoText) : base (Severity.Error, dsddObject) {
            // This must stay identical to the constructor without a Data Dictionary object,
            // including the newline.
            MessageCode = 7147;
            MessageText = "The following build object is missing: %1\nThe export was canceled.";
            AddParameter(ErrorInfoText);
            Prepare();
        }
    }
}
