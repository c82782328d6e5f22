
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>ElementPath</c> and <c>ReferencePath</c>.<br />Formatting message: &quot;The specified reference path &apos;%2&apos; of element &apos;%1&apos; does not point to an existing AUTOSAR object.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportReferenceInvalidErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="elementPath">The path of the invalid element.</param>
        /// <param name="referencePath">The path of the invalid reference.</param>
        internal ImportReferenceInvalidErrorMessage(string elementPath, string referencePath) : base (Severity.Error) {
            // Code 7130. The text places %2 (the reference path) before %1 (the element path).
            MessageCode = 7130;
            MessageText = "The specified reference path '%2' of element '%1' does not point to an existing AUTOSAR object.";
            // The element path must be added first because it fills %1, even though it is shown
            // second in the text.
            AddParameter(elementPath);
            AddParameter(referencePath);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="elementPath">The path of the invalid element.</param>
        /// <param name="referencePath">The path of the invalid reference.</param>
        internal ImportReferenceInvalidErrorMessage(DDAPI.DDObject dsddObject, string elementPath, string referencePath) : base (Severity.Error, dsddObject) {
            // This must match the constructor without a Data Dictionary object.
            MessageCode = 7130;
            MessageText = "The specified reference path '%2' of element '%1' does not point to an existing AUTOSAR object.";
            // Same order: element path, then reference path.
            AddParameter(elementPath);
            AddParameter(referencePath);
            Prepare();
        }
    }
}
