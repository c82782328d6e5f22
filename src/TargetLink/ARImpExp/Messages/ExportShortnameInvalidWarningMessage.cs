/*
 * Builds warning 7167 for a SHORT-NAME that is not a valid AUTOSAR package name, giving both the
 * old name and the new name it is renamed to. Both constructors add packageName as %1 and
 * newPackageName as %2 before calling Prepare. The second constructor also passes a DD object to
 * the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This warning is thrown when SHORT-NAME candidate name is invalid.
    /// </summary>
    internal class ExportShortnameInvalidWarningMessage : ArImpExpMessage
    {
        internal ExportShortnameInvalidWarningMessage(string packageName, string newPackageName) : base(Severity.Warning)
        {
            MessageCode = 7167;
            MessageText = "Found a SHORT-NAME element whose name is not a valid AUTOSAR package name: %1. Renaming the SHORT-NAME element '%2'.";
            AddParameter(packageName);
            AddParameter(newPackageName);
            Prepare();
        }
        internal ExportShortnameInvalidWarningMessage(DDAPI.DDObject dsddObject, string packageName, string newPackageName) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7167;
            MessageText = "Found a SHORT-NAME element whose name is not a valid AUTOSAR package name: %1. Renaming the SHORT-NAME element '%2'.";
            AddParameter(packageName);
            AddParameter(newPackageName);
            Prepare();
        }
    }
}
