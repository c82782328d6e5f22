
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>Name</c>.<br />Formatting message: &quot;Could not export Typedef object &apos;%1&apos;, because a SwBaseType and an ImplementationDataType element has an identical package path and short name.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportTypedefIdenticalNamesErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="name">The name of the ImplementationDataType.</param>
        internal ExportTypedefIdenticalNamesErrorMessage(string name)
            : base(Severity.Error)
        {
            // Code 7144. The text reports a name clash between a SwBaseType and an
            // ImplementationDataType that share the same package path and short name.
            MessageCode = 7144;
            MessageText = "Could not export Typedef object '%1', because a SwBaseType and an ImplementationDataType element has an identical package path and short name.";
            // The only parameter fills %1 with the Typedef name.
            AddParameter(name);
            Prepare();
        }


        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="name">The name of the ImplementationDataType.</param>
        internal ExportTypedefIdenticalNamesErrorMessage(DDAPI.DDObject dsddObject, string name)
            : base(Severity.Error, dsddObject)
        {
            // This must stay identical to the constructor without a Data Dictionary object.
            MessageCode = 7144;
            MessageText = "Could not export Typedef object '%1', because a SwBaseType and an ImplementationDataType element has an identical package path and short name.";
            AddParameter(name);
            Prepare();
        }
    }
}
