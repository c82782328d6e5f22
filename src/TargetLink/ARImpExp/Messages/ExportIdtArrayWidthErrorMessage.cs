
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>TypeName</c>.<br />Formatting message: &quot;The required width of type &apos;%1&apos; could not be read from the AutosarArrayWidth property.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportIdtArrayWidthErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="typeName">The name of the ImplementationDataType.</param>
        internal ExportIdtArrayWidthErrorMessage(string typeName)
            : base(Severity.Error)
        {
            // Code 7132. The text names the AutosarArrayWidth property as the source of the width
            // that could not be read.
            MessageCode = 7132;
            MessageText = "The required width of type '%1' could not be read from the AutosarArrayWidth property.";
            // The only parameter fills %1 with the type name.
            AddParameter(typeName);
            Prepare();
        }


        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="typeName">The name of the ImplementationDataType.</param>
        internal ExportIdtArrayWidthErrorMessage(DDAPI.DDObject dsddObject, string typeName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay identical to the constructor without a Data Dictionary object.
            MessageCode = 7132;
            MessageText = "The required width of type '%1' could not be read from the AutosarArrayWidth property.";
            AddParameter(typeName);
            Prepare();
        }
    }
}
