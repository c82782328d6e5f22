
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Warning"/> which must have the message text and the parameter <c>SubsystemName</c> and <c>FileName</c>.<br />Formatting message: &quot;Could not find the correct implementation for module %2 in subsystem %1. The selected subsystem does not contain an implementation module for the stub module. Using the stub file.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImplementationForStubFileNotFound : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="subsystemName">The name of the subsystem.</param>
        /// <param name="fileName">The name of the imported file.</param>
        internal ImplementationForStubFileNotFound(string subsystemName, string fileName) : base (Severity.Warning) {
            // Code 7145 is a warning. The text says the stub file is used instead.
            MessageCode = 7145;
            // %2 (the module) appears before %1 (the subsystem) in the text.
            MessageText = "Could not find the correct implementation for module %2 in subsystem %1. The selected subsystem does not contain an implementation module for the stub module. Using the stub file.";
            // The subsystem name must be added first because it fills %1, even though the file
            // name comes first in the sentence.
            AddParameter(subsystemName);
            AddParameter(fileName);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="subsystemName">The name of the subsystem.</param>
        /// <param name="fileName">The name of the imported file.</param>
        internal ImplementationForStubFileNotFound(DDAPI.DDObject dsddObject, string subsystemName, string fileName) : base (Severity.Warning, dsddObject) {
            // This must match the constructor without a Data Dictionary object.
            MessageCode = 7145;
            MessageText = "Could not find the correct implementation for module %2 in subsystem %1. The selected subsystem does not contain an implementation module for the stub module. Using the stub file.";
            // Same order as the other constructor: subsystem, then file.
            AddParameter(subsystemName);
            AddParameter(fileName);
            Prepare();
        }
    }
}
