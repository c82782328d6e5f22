
namespace torneTec.TargetLink.ARImpExp.Messages { 
    /// <summary>
    /// Message object with <c>Severity</c> <see cref="Severity.Warning"/> which must have the message text and the parameter <c>ExistingPath</c> and <c>IngnoredPath</c>.<br />Formatting message: &quot;The AUTOSAR package path &apos;%1&apos; exists more than once in the Data Dictionary. The import analysis detected two Group objects with the same package information. The AUTOSAR import uses the last package for import. The invalid Group object with name &apos;%2&apos; is not used for import.&quot;<br />No help id is specified.
    /// </summary>
    internal class ImportMultiplePackagePathesWarningMessage : ArImpExpMessage {
        /// <summary>
        /// Defines the constructor without <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="existingPath">The existing path multiple times.</param>
        /// <param name="ignoredPath">The ignored path.</param>
        internal ImportMultiplePackagePathesWarningMessage(string existingPath, string ignoredPath) : base (Severity.Warning) {
            // Code 7124 is a warning. The text states that the last package is used, and that the
            // Group object named by %2 is skipped.
            MessageCode = 7124;
            // %1 is the duplicated package path and %2 is the name of the Group object that is
            // left out of the import.
            MessageText = "The AUTOSAR package path '%1' exists more than once in the Data Dictionary. The import analysis detected two Group objects with the same package information. The AUTOSAR import uses the last package for import. The invalid Group object with name '%2' is not used for import.";
            // The first call fills %1 (the existing path) and the second fills %2 (the ignored
            // path). Swapping them would name the wrong Group as unused.
            AddParameter(existingPath);
            AddParameter(ignoredPath);
            Prepare();
        }
        
        /// <summary>
        /// Defines the constructor with <see cref="DDAPI.DDObject"/> and all the parameters of this message object.
        /// </summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="existingPath">The existing path multiple times.</param>
        /// <param name="ignoredPath">The ignored path.</param>
        internal ImportMultiplePackagePathesWarningMessage(DDAPI.DDObject dsddObject, string existingPath, string ignoredPath) : base (Severity.Warning, dsddObject) {
            // This must match the constructor without a Data Dictionary object.
            MessageCode = 7124;
            MessageText = "The AUTOSAR package path '%1' exists more than once in the Data Dictionary. The import analysis detected two Group objects with the same package information. The AUTOSAR import uses the last package for import. The invalid Group object with name '%2' is not used for import.";
            // Keep the same order, existing path then ignored path, as the other constructor.
            AddParameter(existingPath);
            AddParameter(ignoredPath);
            Prepare();
        }
    }
}
