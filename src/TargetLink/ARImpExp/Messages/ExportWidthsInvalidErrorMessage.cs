
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>WidthsPrototype</c>, <c>WidthsType</c> and <c>TypeKindName</c>.<br />Formatting message: &quot;The value &apos;%1&apos; of the Width property does not match the value &apos;%2&apos; of the Width property of the referenced %3 definition.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportWidthsInvalidErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="widthsPrototype">Widths of the prototype.</param>
        /// <param name="widthsType">Widths of the type.</param>
        /// <param name="typeKindName">TypeKind name.</param>
        internal ExportWidthsInvalidErrorMessage(string widthsPrototype, string widthsType, string typeKindName) : base (Severity.Error) {
            // Code 7131. The widths are passed as strings, so a multi-dimension width appears in
            // the text exactly as the caller formats it.
            MessageCode = 7131;
            // %1 is the prototype's width and %2 is the width of the referenced type. %3 names the
            // kind of that type.
            MessageText = "The value '%1' of the Width property does not match the value '%2' of the Width property of the referenced %3 definition.";
            // The order is prototype width, type width, then type kind name. Swapping the first
            // two would reverse which width is reported as the referenced one.
            AddParameter(widthsPrototype);
            AddParameter(widthsType);
            AddParameter(typeKindName);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="widthsPrototype">Widths of the prototype.</param>
        /// <param name="widthsType">Widths of the type.</param>
        /// <param name="typeKindName">TypeKind name.</param>
        internal ExportWidthsInvalidErrorMessage(DDAPI.DDObject dsddObject, string widthsPrototype, string widthsType, string typeKindName) : base (Severity.Error, dsddObject) {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7131;
            MessageText = "The value '%1' of the Width property does not match the value '%2' of the Width property of the referenced %3 definition.";
            // Keep the same order as the other constructor.
            AddParameter(widthsPrototype);
            AddParameter(widthsType);
            AddParameter(typeKindName);
            Prepare();
        }
    }
}
