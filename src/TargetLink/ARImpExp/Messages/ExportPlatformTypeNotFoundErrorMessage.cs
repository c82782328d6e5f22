/*
 * Builds error 7162 for a platform type that could not be exported for a DD Typedef object. The
 * constructors set code and text, add the platform type path as %1 and the Typedef name as %2,
 * then call Prepare. The constructor that takes a DD object also hands it to the base class.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Error is thrown when the platform type of a Typedef reference path could not be resolved.
    /// </summary>
    internal class ExportPlatformTypeNotFoundErrorMessage : ArImpExpMessage
    {
        internal ExportPlatformTypeNotFoundErrorMessage(string platformTypePath, string typeDefName) : base(Severity.Error)
        {
            MessageCode = 7162;
            MessageText = "Could not export the %1 platform type for the following DD Typedef object: %2.";
            AddParameter(platformTypePath);
            AddParameter(typeDefName);
            Prepare();
        }
        internal ExportPlatformTypeNotFoundErrorMessage(DDAPI.DDObject dsddObject, string platformTypePath, string typeDefName) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7162;
            MessageText = "Could not export the %1 platform type for the following DD Typedef object: %2.";
            AddParameter(platformTypePath);
            AddParameter(typeDefName);
            Prepare();
        }
    }
}
