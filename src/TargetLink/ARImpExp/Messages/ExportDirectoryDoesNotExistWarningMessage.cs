/*
 * Builds warning 7176, which names an export directory that does not exist, the AUTOSAR file and
 * the working directory the file goes to instead. Each constructor sets code and text, adds the
 * three values in placeholder order and calls Prepare last. The second constructor also passes a
 * DD object to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Warning is thrown when the specified export directory does not exist.
    /// </summary>
    internal class ExportDirectoryDoesNotExistWarningMessage : ArImpExpMessage
    {
        internal ExportDirectoryDoesNotExistWarningMessage(string selectedDirectory, string fileName, string exportDirectory) : base(Severity.Warning)
        {
            MessageCode = 7176;
            MessageText = "The following export directory does not exist: %1. Exporting the %2 AUTOSAR file to the working directory: %3.";
            // The order of these calls fixes the placeholders: out, a.arxml and work yield
            // "...does not exist: out. Exporting the a.arxml AUTOSAR file to the working
            // directory: work."
            AddParameter(selectedDirectory);
            AddParameter(fileName);
            AddParameter(exportDirectory);
            Prepare();
        }

        internal ExportDirectoryDoesNotExistWarningMessage(DDAPI.DDObject dsddObject, string selectedDirectory, string fileName, string exportDirectory) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7176;
            MessageText = "The following export directory does not exist: %1. Exporting the %2 AUTOSAR file to the working directory: %3.";
            AddParameter(selectedDirectory);
            AddParameter(fileName);
            AddParameter(exportDirectory);
            Prepare();
        }
    }
}
