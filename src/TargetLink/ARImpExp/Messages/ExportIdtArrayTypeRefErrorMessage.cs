
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>TypeName</c>.<br />Formatting message: &quot;The required type reference of type &apos;%1&apos; could not be read from the AutosarArrayElementRef property.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportIdtArrayTypeRefErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="typeName">The name of the ImplementationDataType.</param>
        internal ExportIdtArrayTypeRefErrorMessage(string typeName)
            : base(Severity.Error)
        {
            // Code 7133 is the counterpart of 7132 for the AutosarArrayElementRef property instead
            // of the width.
            MessageCode = 7133;
            MessageText = "The required type reference of type '%1' could not be read from the AutosarArrayElementRef property.";
            // The only parameter fills %1 with the type name.
            AddParameter(typeName);
            Prepare();
        }


        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="typeName">The name of the ImplementationDataType.</param>
        internal ExportIdtArrayTypeRefErrorMessage(DDAPI.DDObject dsddObject, string typeName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7133;
            MessageText = "The required type reference of type '%1' could not be read from the AutosarArrayElementRef property.";
            AddParameter(typeName);
            Prepare();
        }
    }
}
