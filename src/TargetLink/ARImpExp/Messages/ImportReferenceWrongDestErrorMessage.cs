
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>ElementPath</c>, <c>ReferencePath</c>, <c>PropertyName</c>, <c>SourceTypeName</c> and <c>TargetTypeName</c>.<br />Formatting message: &quot;The specified reference path &apos;%2&apos; of element &apos;%1&apos; points to a %4 object, but the destination specifies %5. The property &apos;%3&apos; was not set.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportReferenceWrongDestErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="elementPath">The path of the invalid element.</param>
        /// <param name="referencePath">The path of the invalid reference.</param>
        /// <param name="propertyName">The name of the destination property.</param>
        /// <param name="sourceTypeName">The name of the source object.</param>
        /// <param name="targetTypeName">The name of the destination object.</param>
        internal ImportReferenceWrongDestErrorMessage(string elementPath, string referencePath, string propertyName, string sourceTypeName, string targetTypeName) : base (Severity.Error) {
            // Code 7135 differs from 7142 in that it adds %3, the property that stays unset.
            MessageCode = 7135;
            // The placeholders appear in the order %2, %1, %4, %5, %3, so the text order does not
            // follow the parameter order.
            MessageText = "The specified reference path '%2' of element '%1' points to a %4 object, but the destination specifies %5. The property '%3' was not set.";
            // The calls fill %1 to %5 in order: element path, reference path, property name,
            // source type, target type.
            AddParameter(elementPath);
            AddParameter(referencePath);
            AddParameter(propertyName);
            AddParameter(sourceTypeName);
            AddParameter(targetTypeName);
            // Prepare comes after all five parameters.
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="elementPath">The path of the invalid element.</param>
        /// <param name="referencePath">The path of the invalid reference.</param>
        /// <param name="propertyName">The name of the destination property.</param>
        /// <param name="sourceTypeName">The name of the source object.</param>
        /// <param name="targetTypeName">The name of the destination object.</param>
        internal ImportReferenceWrongDestErrorMessage(DDAPI.DDObject dsddObject, string elementPath, string referencePath, string propertyName, string sourceTypeName, string targetTypeName) : base (Severity.Error, dsddObject) {
            // This must match the constructor without a Data Dictionary object.
            MessageCode = 7135;
            MessageText = "The specified reference path '%2' of element '%1' points to a %4 object, but the destination specifies %5. The property '%3' was not set.";
            // Same five-parameter order as the other constructor.
            AddParameter(elementPath);
            AddParameter(referencePath);
            AddParameter(propertyName);
            AddParameter(sourceTypeName);
            AddParameter(targetTypeName);
            Prepare();
        }
    }
}
