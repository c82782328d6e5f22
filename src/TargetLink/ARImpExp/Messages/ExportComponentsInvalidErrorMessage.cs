
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>TypeKindName</c>.<br />Formatting message: &quot;The number of components does not match the number of components of referenced %1 definition.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportComponentsInvalidErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="typeKindName">TypeKind name.</param>
        internal ExportComponentsInvalidErrorMessage(string typeKindName) : base (Severity.Error) {
            // Code 7136. The text reports only that the counts differ; the counts themselves are
            // not parameters.
            MessageCode = 7136;
            MessageText = "The number of components does not match the number of components of referenced %1 definition.";
            // The only parameter fills %1 with the kind of the referenced definition.
            AddParameter(typeKindName);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="typeKindName">TypeKind name.</param>
        internal ExportComponentsInvalidErrorMessage(DDAPI.DDObject dsddObject, string typeKindName) : base (Severity.Error, dsddObject) {
            // This must stay identical to the constructor without a Data Dictionary object.
            MessageCode = 7136;
            MessageText = "The number of components does not match the number of components of referenced %1 definition.";
            AddParameter(typeKindName);
            Prepare();
        }
    }
}
