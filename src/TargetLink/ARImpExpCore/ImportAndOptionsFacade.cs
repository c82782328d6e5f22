using torneTec.TargetLink.ARImpExp;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace torneTec.TargetLink.ARImpExpCore
{
    /// @brief Imports an Autosar file and provides import options.
    /// @details Provides the delegates InitFacade, SetImpOpValidate, SetImpOpDebugMode, SetImpOpSetRteTypeModule,
    /// SetImpOpSaveFileNames, SetImpOpImportStrategy, SetImpOpDestinationDD, SetImpOpSynchronizeCalPrmInterfaceSettings,
    /// SetImpOpSynchronizeNvDataInterfaceSettings, SetImpOpSynchronizeModeSettings,
    /// SetImpOpSynchronizeApplicationDataTypeSettings, SetImpOpSynchronizeActivationReasonSettings,
    /// SetImpOpAutosarVersionString, SetImpOpTransformationFile, SetImpOpAutosarSchemaFile,
    /// SetCreateModulesForAdaptiveAutosarInterfaceTypes, SetImpOpLoadMasterDD, SetImpOpMasterDdTemplateFile,
    /// RunImportStr, RunImportStrList, GetImportedSWCList, CheckAdaptiveAutosarImportStr,
    /// CheckAdaptiveAutosarImportStrList and ImportShutdown.
    public sealed class ImportAndOptionsFacade
    {
        /// <summary>
        /// Shared by every entry point. It is null before the first use and again after
        /// ImportShutdown, and the next option setter or adaptive check then creates a fresh
        /// instance.
        /// </summary>
        static Import import = null;
        /// <summary>
        /// Kept in a static field so the loader from InitFacade stays referenced. Besides providing
        /// ErrorMsgs during InitFacade, it is not read again here.
        /// </summary>
        static LocalAssemblyLoader asmLoader = null;

        /// <summary>
        /// Every option setter goes through here, so a setter called before InitFacade or after
        /// ImportShutdown creates the import on demand instead of failing on null.
        /// </summary>
        private static IImportOptions GetImportOptions()
        {
            // This must run before import.ImportOptions is read, because import may still be null
            // here.
            Initialize();
            return import.ImportOptions;
        }

        /// <summary>
        /// Creates the import only when none exists, so options set earlier in the same session are
        /// kept.
        /// </summary>
        private static void Initialize()
        {
            if (import == null)
            {
                import = new Import();
            }
        }
        /// @brief Initializes the import process.
        /// @param pathDsddbin[In] The path to the directory containing torneTec.DomainClasses.Autosar.Foundation.dll
        /// @param pathDsddImpExp[In] The path to the directory containing torneTec.TargetLink.ARImpExpCore.dll
        /// @param pathTlBin[In] The path to the TargetLink working environment directory
        /// @param pathArrBin[In] The path to the ARExnc software directory
        /// @param errorMsg[Out] Contains the information which files have been found and loaded if there are any errors
        public static void InitFacade(
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string pathDsddbin,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string pathDsddImpExp,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string pathTlBin,
            [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            string pathArrBin,
            [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")]
            out string errorMsg)
        {
            // The loader is built before the import is created, presumably so the assemblies in
            // these directories can be resolved when Import is constructed. Each call replaces the
            // previous loader.
            asmLoader = new LocalAssemblyLoader(pathDsddbin, pathDsddImpExp, pathTlBin, pathArrBin );
            // If a setter already created the import, this call keeps that instance and its
            // options.
            Initialize();
            // The loader's messages are read only after Initialize, so they reflect the state
            // after Import has been constructed.
            errorMsg = asmLoader.ErrorMsgs;
        }
        /// @brief Determines whether the import is done with or without validation.
        /// @param validationLevel[In] Determines whether import is done validating or not validating.
        public static void SetImpOpValidate(bool validationLevel)
        {
            // This writes into the options of the current import only. A later ImportShutdown
            // discards the value together with the import.
            GetImportOptions().Validate = validationLevel;
        }
        /// @brief Determines whether DD import is run in debug mode.
        /// @param isInDebugMode[in] Determines whether the import is run in debug mode.
        public static void SetImpOpDebugMode(bool isInDebugMode)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().DebugMode = isInDebugMode;
        }
        /// @brief Determines if the type dictionary that contains the AUTOSAR data types shall be set
        /// as RTE type source of the created DD.
        /// @param setRteTypeModule[In] Whether the RTE type source setting should be used
        public static void SetImpOpSetRteTypeModule(bool setRteTypeModule)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().SetRteTypeModule = setRteTypeModule;
        }
        /// @brief Switches saving archxml file names to the DD.
        /// @param userHasEnabledSaveFileNames[In] Defines whether to save file names or not
        public static void SetImpOpSaveFileNames(bool userHasEnabledSaveFileNames)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().SaveFileNames = userHasEnabledSaveFileNames;
        }
        /// @brief Sets the import strategy option
        /// @param importStrategyOption[In] new import strategy option
        public static void SetImpOpImportStrategy(ImportStrategyOption importStrategyOption)
        {
            // The enum value is forwarded without a range check. A native caller can pass any
            // integer that fits the enum's underlying type.
            GetImportOptions().ImportStrategy = importStrategyOption;
        }
        /// @brief Specifies the destination DD, where the imported ARXML contents are stored while having a destination DD
        /// open.
        /// @param destinationDD[In] New destination DD
        public static void SetImpOpDestinationDD([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string destinationDD)
        {
            // The name is stored as given, without checking here whether that data dictionary
            // exists.
            GetImportOptions().DestinationDD = destinationDD;
        }
        /// @brief Defines calibration and parameter interface settings in the resulting data dictionary to whether they are
        /// compliant with Autosar naming rules and how they will be shown in the generated code.
        /// @param synchronizeCalPrmInterfaceSettings[In] Whether settings should be synchronized or not
        public static void SetImpOpSynchronizeCalPrmInterfaceSettings(bool synchronizeCalPrmInterfaceSettings)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().SynchronizeCalPrmInterfaceSettings = synchronizeCalPrmInterfaceSettings;
        }
        /// @brief Defines nvdata interface settings in the resulting data dictionary to whether they are compliant with Autosar
        /// naming rules and how they will be shown in the generated code.
        /// @param synchronizeNvDataInterfaceSettings[In] Whether settings should be synchronized or not
        public static void SetImpOpSynchronizeNvDataInterfaceSettings(bool synchronizeNvDataInterfaceSettings)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().SynchronizeNvDataInterfaceSettings = synchronizeNvDataInterfaceSettings;
        }
        /// @brief Defines mode settings in the resulting data dictionary to whether they are compliant with Autosar
        /// naming rules and how they will be shown in the generated code.
        /// @param synchronizeModeSettings[In] Whether settings should be synchronized or not
        public static void SetImpOpSynchronizeModeSettings(bool synchronizeModeSettings)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().SynchronizeModeSettings = synchronizeModeSettings;
        }
        /// @brief Defines application data type settings in the resulting data dictionary to whether they are compliant with
        /// Autosar naming rules and how they will be shown in the generated code.
        /// @param synchronizeApplicationDataTypeSettings[In] Whether settings should be synchronized or not
        public static void SetImpOpSynchronizeApplicationDataTypeSettings(bool synchronizeApplicationDataTypeSettings)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().SynchronizeApplicationDataTypeSettings = synchronizeApplicationDataTypeSettings;
        }
        /// @brief Defines activation reason settings fields in the resulting data dictionary compliant with Autosar name
        /// restrictions.
        /// @param synchronizeActivationReasonSettings[In] Whether settings should be synchronized or not
        public static void SetImpOpSynchronizeActivationReasonSettings(bool synchronizeActivationReasonSettings)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().SynchronizeActivationReasonSettings = synchronizeActivationReasonSettings;
        }
        /// @brief Defines the Autosar version used for the import.
        /// @param autosarVersionString[In] The string representation of the Autosar schema version
        public static void SetImpOpAutosarVersionString([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarVersionString)
        {
            // The value is stored as given, with no check on the version string here.
            GetImportOptions().AutosarVersionString = autosarVersionString;
        }
        /// @brief Defines the file path for an XSLT transformation. Instead of the default XSLT from AUTOSAR to DD the
        /// XSLT gets used which is defined in this option class.
        /// @param transformationFile[In] The new transformation file path
        public static void SetImpOpTransformationFile([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string transformationFile)
        {
            // The path is passed through unchanged, without an existence check.
            GetImportOptions().TransformationFile = transformationFile;
        }
        /// @brief Defines the file path for AUTOSAR schemata files to be used instead of the default schema files.
        /// @param autosarSchemaFile[In] The new schema file path
        public static void SetImpOpAutosarSchemaFile([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarSchemaFile)
        {
            // The path is passed through unchanged, without an existence check.
            GetImportOptions().AutosarSchemaFile = autosarSchemaFile;
        }
        /// @brief Used to determine if Modules will be created for AA-Methods, AA-Events and AA-Fields
        /// @param createModulesForAdaptiveAutosarInterfaceTypes[In] If true modules will be created during Import, else not
        public static void SetCreateModulesForAdaptiveAutosarInterfaceTypes(bool createModulesForAdaptiveAutosarInterfaceTypes)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().CreateModulesForAdaptiveAutosarInterfaceTypes = createModulesForAdaptiveAutosarInterfaceTypes;
        }
        /// @brief Determines if the master dd file should be opened when importing autosar files.
        /// @param setImpOpLoadMasterDD[In] If true loads the masterDD and uses it as destination DD, else not.
        public static void SetImpOpLoadMasterDD(bool setImpOpLoadMasterDD)
        {
            // This setting, like the others, lasts only as long as the current import instance.
            GetImportOptions().LoadMasterDD = setImpOpLoadMasterDD;
        }
        /// @brief Sets the template file to be used for the master DD.
        /// @param masterDdTemplateFile[In] the template file for the master DD
        public static void SetImpOpMasterDdTemplateFile([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string masterDdTemplateFile)
        {
            // The path is passed through unchanged, without an existence check.
            GetImportOptions().MasterDdTemplateFile = masterDdTemplateFile;
        }
        /// @brief Addresses import of an Autosar file using a string to specify its file path and name.
        /// @param autosarFile[In] The file to import
        /// @param errorMsg[Out] Error message
        public static bool RunImportStr([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarFile, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] out string errorMsg)
        {
            // Unlike the setters and the adaptive checks, this does not call Initialize. It needs
            // InitFacade or an earlier setter call since the last shutdown, or import is null and
            // the call throws.
            return import.RunImport(autosarFile, out errorMsg);
        }
        /// @brief Addresses import of a list of Autosar files using a strings list to specify their file paths and names.
        /// @param autosarFiles[In] A list of files to import
        /// @param errorMsg[Out] Error message
        public static bool RunImportStrList([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")] List<string> autosarFiles, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] out string errorMsg)
        {
            // Same precondition as RunImportStr: import must already exist. A null file list also
            // throws at ToArray.
            return import.RunImport(autosarFiles.ToArray(), out errorMsg);
        }
        /// @brief Gets a List of SWCs imported with the last call of RunImportStrList or RunImportStr
        /// @param swcs[Out] List of SWCs
        public static void GetImportedSWCList([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")] out List<string> swcs)
        {
            // This reads state from the current import instance, so after ImportShutdown it throws
            // instead of returning the earlier list. ToList copies the result into a new list for
            // the marshaler.
            swcs = import.GetImportedSWCList().ToList();
        }
        /// @brief Checks if the ARXML file is valid for a supported adaptive import and throw exception if not.
        /// @param autosarFile[In] The file to check
        /// @return Returns whether the ARXML file is valid or not.
        public static bool CheckAdaptiveAutosarImportStr([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarFile)
        {
            // This is needed so the check also works when called before any other entry point.
            Initialize();
            return import.CheckAdaptiveAutosarImport(autosarFile);
        }
        /// @brief Checks if the ARXML files are valid for a supported adaptive import and throw exception if not.
        /// @param autosarFiles[In] A list of files to check
        /// @return Returns whether the ARXML file is valid or not.
        public static bool CheckAdaptiveAutosarImportStrList([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")] List<string> autosarFiles)
        {
            // This is needed so the check also works when called before any other entry point. A
            // null file list throws at ToArray.
            Initialize();
            return import.CheckAdaptiveAutosarImport(autosarFiles.ToArray());
        }
        /// @brief Shuts down the import process.
        public static void ImportShutdown()
        {
            import.Shutdown();
            import = null;
        }
        /// @brief Addresses import of an Autosar file using a string to specify its file path and name.
        /// @param errorMsg[Out] Error message
        /// @param autosarFile[In] The file to import
        public delegate bool RunImportStrDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarFile, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] out string errorMsg);
        /// @brief Addresses import of a list of Autosar files using a strings list to specify their file paths and names.
        /// @param errorMsg[Out] Error message
        /// @param autosarFiles[In] A list of files to import
        public delegate bool RunImportStrListDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")] List<string> autosarFiles, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] out string errorMsg);
        /// @brief Gets a List of SWCs imported with the last call of RunImportStrList or RunImportStr
        /// @param swcs[Out] List of SWCs
        public delegate void GetImportedSWCListDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")] out List<string> swcs);
        /// @brief Checks if the ARXML file is valid for a supported adaptive import and throw exception if not.
        /// @param autosarFile[In] The file to check
        /// @return Returns whether the ARXML file is valid or not.
        public delegate bool CheckAdaptiveAutosarImportStrDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarFile);
        /// @brief Checks if the ARXML files are valid for a supported adaptive import and throw exception if not.
        /// @param autosarFiles[In] A list of files to check
        /// @return Returns whether the ARXML file is valid or not.
        public delegate bool CheckAdaptiveAutosarImportStrListDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WchartListMarshaler")] List<string> autosarFiles);
        /// @brief Shuts down the import process.
        public delegate void ImportShutdownDelegate();
        /// @brief Defines the Autosar version used for the import.
        /// @param autosarVersionString[In] The string representation of the Autosar schema version
        public delegate void SetImpOpAutosarVersionStringDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarVersionString);
        /// @brief Defines the file path for an XSLT transformation. Instead of the default XSLT from AUTOSAR to DD the
        /// XSLT gets used which is defined in this option class.
        /// @param transformationFile[In] The new transformation file path
        public delegate void SetImpOpTransformationFileDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string transformationFile);
        /// @brief Defines the file path for AUTOSAR schemata files to be used instead of the default schema files.
        /// @param autosarSchemaFile[In] The new schema file path
        public delegate void SetImpOpAutosarSchemaFileDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string autosarSchemaFile);
        /// @brief Determines whether the import is done with or without validation.
        /// @param validationLevel[In] Determines whether import is done validating or not validating.
        public delegate void SetImpOpValidateDelegate(bool validationLevel);
        /// @brief Determines whether DD import is run in debug mode.
        /// @param isInDebugMode[in] Determines whether the import is run in debug mode
        public delegate void SetImpOpDebugModeDelegate(bool isInDebugMode);
        /// @brief Determines if the type dictionary that contains the AUTOSAR data types shall be set
        /// as RTE type source of the created DD.
        /// @param setRteTypeModule[In] Whether the RTE type source setting should be used
        public delegate void SetImpOpSetRteTypeModuleDelegate(bool setRteTypeModule);
        /// @brief Switches saving archxml file names to the DD.
        /// @param userHasEnabledSaveFileNames[In] Defines whether to save file names or not
        public delegate void SetImpOpSaveFileNamesDelegate(bool userHasEnabledSaveFileNames);
        /// @brief Sets the import strategy option
        /// @param importStrategyOption[In] new import strategy option
        public delegate void SetImpOpImportStrategyDelegate(ImportStrategyOption importStrategyOption);
        /// @brief Specifies the destination DD, where the imported ARXML contents are stored while having a destination DD
        /// open.
        /// @param destinationDD[In] New destination DD
        public delegate void SetImpOpDestinationDDDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string destinationDD);
        /// @brief Defines calibration and parameter interface settings in the resulting data dictionary to whether they are
        /// compliant with Autosar naming rules and how they will be shown in the generated code.
        /// @param synchronizeCalPrmInterfaceSettings[In] Whether settings should be synchronized or not
        public delegate void SetImpOpSynchronizeCalPrmInterfaceSettingsDelegate(bool synchronizeCalPrmInterfaceSettings);
        /// @brief Defines nvdata interface settings in the resulting data dictionary to whether they are compliant with Autosar
        /// naming rules and how they will be shown in the generated code.
        /// @param synchronizeNvDataInterfaceSettings[In] Whether settings should be synchronized or not
        public delegate void SetImpOpSynchronizeNvDataInterfaceSettingsDelegate(bool synchronizeNvDataInterfaceSettings);
        /// @brief Defines mode settings in the resulting data dictionary to whether they are compliant with Autosar
        /// naming rules and how they will be shown in the generated code.
        /// @param synchronizeModeSettings[In] Whether settings should be synchronized or not
        public delegate void SetImpOpSynchronizeModeSettingsDelegate(bool synchronizeModeSettings);
        /// @brief Defines application data type settings in the resulting data dictionary to whether they are compliant with
        /// Autosar naming rules and how they will be shown in the generated code.
        /// @param synchronizeApplicationDataTypeSettings[In] Whether settings should be synchronized or not
        public delegate void SetImpOpSynchronizeApplicationDataTypeSettingsDelegate(bool synchronizeApplicationDataTypeSettings);
        /// @brief Defines activation reason settings fields in the resulting data dictionary compliant with Autosar name
        /// restrictions.
        /// @param synchronizeActivationReasonSettings[In] Whether settings should be synchronized or not
        public delegate void SetImpOpSynchronizeActivationReasonSettingsDelegate(bool synchronizeActivationReasonSettings);
        /// @brief Used to determine if Modules will be created for AA-Methods, AA-Events and AA-Fields
        /// @param createModulesForAdaptiveAutosarInterfaceTypes[In] If true modules will be created during Import, else not
        public delegate void SetCreateModulesForAdaptiveAutosarInterfaceTypesDelegate(bool createModulesForAdaptiveAutosarInterfaceTypes);
        /// @brief Determines if the master dd file should be opened when importing autosar files.
        /// @param setImpOpLoadMasterDD[In] If true loads the masterDD and uses it as destination DD, else not.
        public delegate void SetImpOpLoadMasterDDDelegate(bool setImpOpLoadMasterDD);
        /// @brief Sets the template file to be used for the master DD.
        /// @param masterDdTemplateFile[In] the template file for the master DD
        public delegate void SetImpOpMasterDdTemplateFileDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string masterDdTemplateFile);
        /// @brief Initializes the import process.
        /// @param pathDsddbin[In] The path to the directory containing torneTec.DomainClasses.Autosar.Foundation.dll
        /// @param pathDsddImpExp[In] The path to the directory containing torneTec.TargetLink.ARImpExpCore.dll
        /// @param pathTlBin[In] The path to the TargetLink working environment directory
        /// @param pathArrBin[In] The path to the ARExnc software directory
        /// @param errorMsg[Out] Contains the information which files have been found and loaded if there are any errors
        public delegate void InitFacadeDelegate([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string pathDsddBin, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string pathDsddImpExp, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string pathTlBin, [In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] string pathArrBin, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "torneTec.TargetLink.ARImpExp.Marshallers.WcharMarshaler")] out string errorMsg);
    }
}
