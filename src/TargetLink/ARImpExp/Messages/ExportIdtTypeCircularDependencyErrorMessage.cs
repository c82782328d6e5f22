
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>IdtName</c>, <c>IdtElementName</c> and <c>IdtElementTargetPath</c>.<br />Formatting message: &quot;Cannot export Typedef &apos;%1&apos;. The type reference in element &apos;%2&apos; to &apos;%3&apos; would cause a circular dependency.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportIdtTypeCircularDependencyErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="idtName">Name of the ImplementationDataType.</param>
        /// <param name="idtElementName">Name of the IdtElement.</param>
        /// <param name="idtElementTargetPath">Name of the IdtElements target.</param>
        internal ExportIdtTypeCircularDependencyErrorMessage(string idtName, string idtElementName, string idtElementTargetPath) : base (Severity.Error) {
            // Code 7137. The text says the Typedef named by %1 cannot be exported because of the
            // reference described by %2 and %3.
            MessageCode = 7137;
            MessageText = "Cannot export Typedef '%1'. The type reference in element '%2' to '%3' would cause a circular dependency.";
            // The order is Typedef name (%1), element name (%2), then target path (%3).
            AddParameter(idtName);
            AddParameter(idtElementName);
            AddParameter(idtElementTargetPath);
            // Prepare runs after the three parameters.
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="idtName">Name of the ImplementationDataType.</param>
        /// <param name="idtElementName">Name of the IdtElement.</param>
        /// <param name="idtElementTargetPath">Name of the IdtElements target.</param>
        internal ExportIdtTypeCircularDependencyErrorMessage(DDAPI.DDObject dsddObject, string idtName, string idtElementName, string idtElementTargetPath) : base (Severity.Error, dsddObject) {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7137;
            MessageText = "Cannot export Typedef '%1'. The type reference in element '%2' to '%3' would cause a circular dependency.";
            // Keep the same order as the other constructor.
            AddParameter(idtName);
            AddParameter(idtElementName);
            AddParameter(idtElementTargetPath);
            Prepare();
        }
    }
}
