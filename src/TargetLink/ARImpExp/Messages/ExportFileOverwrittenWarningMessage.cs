
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Warning"/> which must have the message text and the parameter <c>FileName</c>, <c>SubsystemNameOld</c> and <c>SubsystemNameNew</c>.<br />Formatting message: &quot;The file &apos;%1&apos; with export of subsystem &apos;%2&apos; was overwritten by the export for subsystem &apos;%3&apos;.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportFileOverwrittenWarningMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="subsystemNameOld">The subsystem name of the overwritten file.</param>
        /// <param name="subsystemNameNew">The subsystem name of the new file.</param>
        internal ExportFileOverwrittenWarningMessage(string fileName, string subsystemNameOld, string subsystemNameNew) : base (Severity.Warning) {
            // Code 7139 is a warning. The export goes on, and the file named by %1 ends up holding
            // the export for %3.
            MessageCode = 7139;
            // %2 is the subsystem whose export was replaced and %3 is the subsystem that replaced
            // it.
            MessageText = "The file '%1' with export of subsystem '%2' was overwritten by the export for subsystem '%3'.";
            // The order is file name, old subsystem, then new subsystem. Swapping the last two
            // would report the overwrite the wrong way round.
            AddParameter(fileName);
            AddParameter(subsystemNameOld);
            AddParameter(subsystemNameNew);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="subsystemNameOld">The subsystem name of the overwritten file.</param>
        /// <param name="subsystemNameNew">The subsystem name of the new file.</param>
        internal ExportFileOverwrittenWarningMessage(DDAPI.DDObject dsddObject, string fileName, string subsystemNameOld, string subsystemNameNew) : base (Severity.Warning, dsddObject) {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7139;
            MessageText = "The file '%1' with export of subsystem '%2' was overwritten by the export for subsystem '%3'.";
            // Keep the same order as the other constructor.
            AddParameter(fileName);
            AddParameter(subsystemNameOld);
            AddParameter(subsystemNameNew);
            Prepare();
        }
    }
}
