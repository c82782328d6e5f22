
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>ElementPath</c>, <c>ReferencePath</c>, <c>SourceTypeName</c> and <c>TargetTypeName</c>.<br />Formatting message: &quot;The specified reference path &apos;%2&apos; of element &apos;%1&apos; points to a %3 object, but not to a %4 object as required.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportReferenceWrongTypeErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="elementPath">The path of the invalid element.</param>
        /// <param name="referencePath">The path of the invalid reference.</param>
        /// <param name="sourceTypeName">The name of the source object.</param>
        /// <param name="targetTypeName">The name of the destination object.</param>
        internal ImportReferenceWrongTypeErrorMessage(string elementPath, string referencePath, string sourceTypeName, string targetTypeName) : base (Severity.Error) {
            // Code 7142 reports the referenced type (%3) alongside the required type (%4). Unlike
            // 7135, it has no property parameter.
            MessageCode = 7142;
            // The text shows %2 before %1, while the parameters are still added in the order %1,
            // %2.
            MessageText = "The specified reference path '%2' of element '%1' points to a %3 object, but not to a %4 object as required.";
            // The calls fill %1 to %4 in order: element path, reference path, found type, required
            // type.
            AddParameter(elementPath);
            AddParameter(referencePath);
            AddParameter(sourceTypeName);
            AddParameter(targetTypeName);
            // Prepare comes after the last parameter.
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="elementPath">The path of the invalid element.</param>
        /// <param name="referencePath">The path of the invalid reference.</param>
        /// <param name="sourceTypeName">The name of the source object.</param>
        /// <param name="targetTypeName">The name of the destination object.</param>
        internal ImportReferenceWrongTypeErrorMessage(DDAPI.DDObject dsddObject, string elementPath, string referencePath, string sourceTypeName, string targetTypeName) : base (Severity.Error, dsddObject) {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7142;
            MessageText = "The specified reference path '%2' of element '%1' points to a %3 object, but not to a %4 object as required.";
            // Same order as the other constructor.
            AddParameter(elementPath);
            AddParameter(referencePath);
            AddParameter(sourceTypeName);
            AddParameter(targetTypeName);
            Prepare();
        }
    }
}
