
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Warning"/> which must have the message text and the parameter <c>DsddPath</c>.<br />Formatting message: &quot;The Data Dictionary path &apos;%1&apos; contains invalid objects. The export file might contain invalid objects or references.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportDdPathContainsInvalidObjectsWarningMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddPath">The Data Dictionary path.</param>
        internal ExportDdPathContainsInvalidObjectsWarningMessage(string dsddPath) : base (Severity.Warning) {
            // Code 7123 is a warning. The text says the export file might contain invalid objects,
            // so the export goes on rather than stopping.
            MessageCode = 7123;
            MessageText = "The Data Dictionary path '%1' contains invalid objects. The export file might contain invalid objects or references.";
            // The only parameter fills %1 with the Data Dictionary path.
            AddParameter(dsddPath);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="dsddPath">The Data Dictionary path.</param>
        internal ExportDdPathContainsInvalidObjectsWarningMessage(DDAPI.DDObject dsddObject, string dsddPath) : base (Severity.Warning, dsddObject) {
            // This must stay the same as the code and text of the constructor without a Data
            // Dictionary object.
            MessageCode = 7123;
            MessageText = "The Data Dictionary path '%1' contains invalid objects. The export file might contain invalid objects or references.";
            AddParameter(dsddPath);
            Prepare();
        }
    }
}
