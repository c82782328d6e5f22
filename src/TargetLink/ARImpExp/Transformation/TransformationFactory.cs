/*
 * Chooses the import or export transformation for an AUTOSAR version string. Both methods take a
 * major-version prefix the same way: two characters when the string contains a dash, otherwise
 * one. They map every listed prefix to the same AR40X implementation. An unknown prefix submits an
 * internal error message and returns null, so callers must check the result.
 */
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
    internal static class TransformationFactory
    {
        /// <summary>
        /// For example, "4.3.0" has no dash and gives "4", while "20-11" gives "20". The string
        /// must be non-null and at least as long as the prefix taken, or Contains or Substring
        /// throws.
        /// </summary>
        internal static IImportTransformation CreateImportTransformation(string autosarVersionString)
        {
            IImportTransformation transformation = null;
            string versionMajor;
            if (autosarVersionString.Contains("-"))
            {
                versionMajor = autosarVersionString.Substring(0, 2);
            }
            else
            {
                versionMajor = autosarVersionString.Substring(0, 1);
            }
            switch (versionMajor)
            {
                case "4":
                case "19":
                case "20":
                case "21":
                case "22":
                case "23":
                case "24":
                case "25":
                    // Each import gets a new package server, combined with the server returned by
                    // DefaultValueServer.GetServer.
                    DefaultValueServer defaultValueServer = DefaultValueServer.GetServer();
                    ImportPackageServer importPackageServer = new ImportPackageServer();
                    transformation = new AR40X.ImportTransformation(defaultValueServer, importPackageServer);
                    break;
                // No transformation is created here, so null is returned after the error is
                // submitted.
                default:
                    InternalErrorOccuredErrorMessage message = new InternalErrorOccuredErrorMessage("IE047", "Unknown AUTOSAR version: " + autosarVersionString);
                    message.Submit();
                    break;
            }
            return transformation;
        }

        /// <summary>
        /// Same prefix rule as the import method. The export transformation also receives the
        /// catalog server of ARServer.
        /// </summary>
        internal static IExportTransformation CreateExportTransformation(string autosarVersionString)
        {
            IExportTransformation transformation = null;
            string versionMajor;
            if (autosarVersionString.Contains("-"))
            {
                versionMajor = autosarVersionString.Substring(0, 2);
            }
            else
            {
                versionMajor = autosarVersionString.Substring(0, 1);
            }
            switch (versionMajor)
            {
                case "4":
                case "19":
                case "20":
                case "21":
                case "22":
                case "23":
                case "24":
                case "25":
                    DefaultValueServer defaultValueServer = DefaultValueServer.GetServer();
                    ExportPackageServer exportPackageServer = new ExportPackageServer();
                    transformation = new AR40X.ExportTransformation(defaultValueServer, exportPackageServer, ARServer.GetServer().CatalogServer);
                    break;
                default:
                    // Uses a different error code from the import path, which keeps the two
                    // failures distinguishable.
                    InternalErrorOccuredErrorMessage errorMessage = new InternalErrorOccuredErrorMessage("IE050", "Unknown AUTOSAR version: " + autosarVersionString);
                    errorMessage.Submit();
                    break;
            }
            return transformation;
        }
    }
}
