
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Error"/> which must have the message text and the parameter <c>PackageName</c>.<br />Formatting message: &quot;Export failed because &apos;%1&apos; is not a valid package name.&quot;<br />No help id is specified.
    /// </summary>
    internal class ExportPackageNameInvalidErrorMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="packageName">The package name.</param>
        internal ExportPackageNameInvalidErrorMessage(string packageName) : base (Severity.Error) {
            // Code 7143 is an error. The text states that the export failed because of the package
            // name.
            MessageCode = 7143;
            MessageText = "Export failed because '%1' is not a valid package name.";
            // The only parameter fills %1 with the rejected package name.
            AddParameter(packageName);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="packageName">The package name.</param>
        internal ExportPackageNameInvalidErrorMessage(DDAPI.DDObject dsddObject, string packageName) : base (Severity.Error, dsddObject) {
            // This must stay the same as the constructor without a Data Dictionary object.
            MessageCode = 7143;
            MessageText = "Export failed because '%1' is not a valid package name.";
            AddParameter(packageName);
            Prepare();
        }
    }
}
