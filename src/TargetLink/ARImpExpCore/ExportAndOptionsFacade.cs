using torneTec.TargetLink.ARImpExp;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace torneTec.TargetLink.ARImpExpCore
{
    /// @brief Exports a data dictionary and provides export options.
    /// @details Provides the delegates InitFacade, SetExpOpAutosarVersionString, SetExpOpTransformationFile,
    /// SetExpOpAutosarSchemaFile, SetExpOpValidate, SetExpOpDebugMode, SetExpOpForceFileOverwrite,
    /// SetExpOpExportStrategy, SetExpOpFormatChecks, SetExpOpBuildObject, SetExpOpCreateNoUnitElement,
    /// RunExport, RunExportBldObj, CheckAdaptiveAutosarExport and ExportShutdown.
    public sealed class ExportAndOptionsFacade
    {
        /// <summary>
        /// Shared by every entry point. It is null before the first use and again after
        /// ExportShutdown, and the next option setter or check then creates a fresh instance.
        /// </summary>
        static Export export = null;
        /// <summary>
        /// Kept in a static field only so the loader built in InitFacade stays referenced. No
        /// member of this class reads it again.
        /// </summary>
        static LocalAssemblyLoader asmLoader = null;

        /// <summary>
        /// Every option setter goes through here, so a setter called before InitFacade or after
        /// ExportShutdown creates the export on demand instead of failing on null.
        /// </summary>
        private static IExportOptions GetExportOptions()
        {
            // This must run before the property access below, because export may still be null
            // here.
            Initialize();
            return export.ExportOptions;
        }

        /// <summary>
        /// Creates the export only when none exists, so repeated calls reuse the same instance and
        /// keep the options set so far.
        /// </summary>
        private static void Initialize()
        {
            if (export == null)
            {
                export = new Export();
            }
        }
        /// @brief Initializes the export process.
        /// @param pathDsddbin[In] The path to the directory containing torneTec.DomainClasses.Autosar.Foundation.dll
        /// @param pathDsddImpExp[In] The path to the directory containing torneTec.TargetLink.ARImpExpCore.dll
        /// @param pathTlBin[In] The path to the TargetLink working environment directory
        /// @param pathArrBin[In] The path to the ARExnc software directory
        public static void InitFacade(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string pathDsddbin,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string pathDsddImpExp,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string pathTlBin,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string pathArrBin)
        {
            // The loader is built before the export is created, presumably so the assemblies found
            // in these directories can be resolved when Export is constructed. Each call replaces
            // the previous loader.
            asmLoader = new LocalAssemblyLoader(pathDsddbin, pathDsddImpExp, pathTlBin, pathArrBin );
            // If an option setter already created the export, this call keeps that instance and
            // its options and does not start a new one.
            Initialize();
        }
        /// @brief Define the Autosar Version used to export.
        /// @param autosarVersionString[In] The string representation of the AUTOSAR schema version
        public static void SetExpOpAutosarVersionString([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarVersionString)
        {
            // The value is stored as given. No check on the version string is made here.
            GetExportOptions().AutosarVersionString = autosarVersionString;
        }
        /// @brief Define the file path for an XSLT transformation from DD to AUTOSAR. If this string is empty, the default
        /// XSLT will be used instead.
        /// @param transformationFile[In] The path to the transformation file
        public static void SetExpOpTransformationFile([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string transformationFile)
        {
            // The path is passed through unchanged, so an empty string reaches the options object
            // as empty.
            GetExportOptions().TransformationFile = transformationFile;
        }
        /// @brief Define the file path for AUTOSAR schemata files to be used instead of the default schema files.
        /// @param autosarSchemaFile[In] The path to the schema files
        public static void SetExpOpAutosarSchemaFile([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarSchemaFile)
        {
            // The path is stored without any existence check.
            GetExportOptions().AutosarSchemaFile = autosarSchemaFile;
        }
        /// @brief Define if export is carried out with or without validation.
        /// @param validationLevel[In] Whether the export should be validated
        public static void SetExpOpValidate(bool validationLevel)
        {
            // This writes into the options of the current export only. A later ExportShutdown
            // discards the value together with the export.
            GetExportOptions().Validate = validationLevel;
        }
        /// @brief Determines whether DD export is run in debug mode.
        /// @param isInDebugMode[in] Determines whether the export is run in debug mode
        public static void SetExpOpDebugMode(bool isInDebugMode)
        {
            // This setting, like the others, lasts only as long as the current export instance.
            GetExportOptions().DebugMode = isInDebugMode;
        }
        /// @brief Determines whether export is performed even if the output file already exists.
        /// @param forceFileOverwrite[In] Orders the export to overwrite existing files regardless of whether
        /// they are in use by other applications or not when set to 'true'. Otherwise no export occurs.
        public static void SetExpOpForceFileOverwrite(bool forceFileOverwrite)
        {
            // This setting, like the others, lasts only as long as the current export instance.
            GetExportOptions().ForceFileOverwrite = forceFileOverwrite;
        }
        /// @brief Sets the export strategy option
        /// @param exportStrategyOption[In] the export strategy option
        public static void SetExpOpExportStrategy(ExportStrategyOption exportStrategyOption)
        {
            // The enum value is forwarded without a range check. A native caller can pass any
            // integer that fits the enum's underlying type.
            GetExportOptions().ExportStrategy = exportStrategyOption;
        }
        /// @brief Defines whether formatting checks are applied when exporting to ARXML
        /// @param formatChecks[in] The new state
        public static void SetExpOpFormatChecks(bool formatChecks)
        {
            // This setting, like the others, lasts only as long as the current export instance.
            GetExportOptions().FormatChecks = formatChecks;
        }
        /// @brief Defines whether no unit element is created during export
        /// @param createNoUnitElement[in] Defines whether no unit element is created during export
        public static void SetExpOpCreateNoUnitElement(bool createNoUnitElement)
        {
            // This setting, like the others, lasts only as long as the current export instance.
            GetExportOptions().CreateNoUnitElement = createNoUnitElement;
        }
        /// @brief Defines build object to be exported
        /// @param buildObject[in] build object to export
        public static void SetExpOpBuildObject([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string buildObject)
        {
            // This value is stored as an option, while RunExportBldObj passes its build object
            // directly as an argument.
            GetExportOptions().BuildObject = buildObject;
        }
        /// @brief Runs the export.
        /// @param fileName[in] the file name of the export
        /// @param subsystems[in] the selected subsystems for export
        /// @param errorMsg[out] log if the export failed
        public static bool RunExport(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string fileName,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")]
            List<string> subsystems,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            out string errorMsg)
        {
            // Unlike the setters and the adaptive check, this does not call Initialize. It
            // therefore needs InitFacade or an earlier setter call since the last shutdown, or
            // export is null and the call throws. A null subsystems list also throws at ToArray.
            return export.RunExport(fileName, subsystems.ToArray(), out errorMsg);
        }
        /// @brief Runs the export.
        /// @param fileName[in] the file name of the export
        /// @param subsystems[in] the selected subsystems for export
        /// @param buildObjectToExport[in] the build object which is about to be exported
        /// @param errorMsg[out] log if the export failed
        public static bool RunExportBldObj(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string fileName,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")]
            List<string> subsystems,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string buildObjectToExport,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            out string errorMsg)
        {
            // Same precondition as RunExport: export must already exist, and subsystems must not
            // be null.
            return export.RunExport(fileName, subsystems.ToArray(), buildObjectToExport, out errorMsg);
        }
        /// @brief Checks if the modelconfigurations adaptive subsystems are valid for an export and throw exceptions if not.
        /// @return Returns whether the modelconfiguration is valid or not.
        public static bool CheckAdaptiveAutosarExport()
        {
            // This is needed so the check also works when called before any other entry point.
            Initialize();
            return export.CheckAdaptiveAutosarExport();
        }
        /// @brief Shuts down the export process.
        public static void ExportShutdown()
        {
            // This throws if export is already null, for example when shutdown is called twice or
            // before any initialization. Shutdown runs before the field is cleared, so a throwing
            // Shutdown leaves the old instance in place.
            export.Shutdown();
            export = null;
        }
        /// @brief Define the Autosar Version used to export.
        /// @param autosarVersionString[In] The string representation of the AUTOSAR schema version
        public delegate void SetExpOpAutosarVersionStringDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarVersionString);
        /// @brief Define the file path for an XSLT transformation from DD to AUTOSAR. If this string is empty, the default
        /// XSLT will be used instead.
        /// @param transformationFile[In] The path to the transformation file
        public delegate void SetExpOpTransformationFileDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string transformationFile);
        /// @brief Define the file path for AUTOSAR schemata files to be used instead of the default schema files.
        /// @param autosarSchemaFile[In] The path to the schema files
        public delegate void SetExpOpAutosarSchemaFileDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarSchemaFile);
        /// @brief Define if export is carried out with or without validation.
        /// @param validationLevel[In] Whether the export should be validated
        public delegate void SetExpOpValidateDelegate(bool validationLevel);
        /// @brief Determines whether DD export is run in debug mode.
        /// @param isInDebugMode[in] Determines whether the export is run in debug mode
        public delegate void SetExpOpDebugModeDelegate(bool isInDebugMode);
        /// @brief Determines whether export is performed even if the output file already exists.
        /// @param forceFileOverwrite[In] Orders the export to overwrite existing files regardless of whether
        /// they are in use by other applications or not when set to 'true'. Otherwise no export occurs.
        public delegate void SetExpOpForceFileOverwriteDelegate(bool forceFileOverwrite);
        /// @brief Sets the export strategy option
        /// @param exportStrategyOption[In] the export strategy option
        public delegate void SetExpOpExportStrategyDelegate(ExportStrategyOption exportStrategyOption);
        /// @brief Defines whether formatting checks are applied when exporting to ARXML
        /// @param formatChecks[in] The new state
        public delegate void SetExpOpFormatChecksDelegate(bool formatChecks);
        /// @brief Defines build object to be exported
        /// @param buildObject[in] build object to export
        public delegate void SetExpOpBuildObjectDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string buildObject);
        /// @brief Defines whether no unit element is created during export
        /// @param createNoUnitElement[in] Defines whether no unit element is created during export
        public delegate void SetExpOpCreateNoUnitElementDelegate(bool createNoUnitElement);
        /// @brief Initializes the export process.
        /// @param pathDsddbin[In] The path to the directory containing torneTec.DomainClasses.Autosar.Foundation.dll
        /// @param pathDsddImpExp[In] The path to the directory containing torneTec.TargetLink.ARImpExpCore.dll
        /// @param pathTlBin[In] The path to the TargetLink working environment directory
        /// @param pathArrBin[In] The path to the ARExnc software directory
        public delegate void InitFacadeDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string pathDsddBin, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string pathDsddImpExp, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string pathTlBin, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string pathArrBin);
        /// @brief Runs the export.
        /// @param fileName[in] the file name of the export
        /// @param subsystems[in] the selected subsystems for export
        /// @param errorMsg[out] log if the export failed
        public delegate bool RunExportDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string fileName, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")] List<string> subsystems, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] out string errorMsg);
        /// @brief Runs the export.
        /// @param fileName[in] the file name of the export
        /// @param subsystems[in] the selected subsystems for export
        /// @param buildObjectToExport[in] the build object which is about to be exported
        /// @param errorMsg[out] log if the export failed
        public delegate bool RunExportBldObjDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string fileName, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")] List<string> subsystems, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string buildObjectToExport, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] out string errorMsg);

        /// @brief Checks if the modelconfigurations adaptive subsystems are valid for an export and throw exceptions if not.
        /// @return Returns whether the modelconfiguration is valid or not.
        public delegate bool CheckAdaptiveAutosarExportDelegate();
        /// @brief Shuts down the export process.
        public delegate void ExportShutdownDelegate();

    }
}
