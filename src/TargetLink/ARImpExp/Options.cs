using System.Collections.Generic;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// Holds the import and export options set by the client and the objects of the current
    /// export. The class is a singleton, because there is one option set per process.
    /// </summary>
    internal sealed class Options : IImportOptions, IExportOptions
    {
        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static Options singleInstance;

        /// <summary>
        /// Since this class is a singleton, it must have a private constructor.
        /// </summary>
        private Options()
        {
            this.AutosarVersionString = "4.0.3";
            this.DDObjectsToExport = new List<string>();
            this.Subsystems = new List<string>();
            this.SubsystemObjects = new Dictionary<string, Subsystem>();
        }

        #region Singleton

        /// <summary>
        /// This method creates the singleton instance, if it has not already been created.
        /// </summary>
        internal static void Boot()
        {
            if (singleInstance == null)
            {
                singleInstance = new Options();
            }
        }

        /// <summary>
        /// Drops the singleton instance; the next Boot starts with the default options.
        /// </summary>
        internal static void Shutdown()
        {
            singleInstance = null;
        }

        /// <summary>
        /// This method provides access to the singleton instance.
        /// </summary>
        /// <returns>The options, or <c>null</c> before Boot and after Shutdown.</returns>
        internal static Options GetOptions()
        {
            return singleInstance;
        }

        #endregion

        #region Options of import and export

        /// <inheritdoc/>
        public string AutosarVersionString { get; set; }

        /// <inheritdoc/>
        public string TransformationFile { get; set; }

        /// <inheritdoc/>
        public string AutosarSchemaFile { get; set; }

        /// <inheritdoc/>
        public bool Validate { get; set; }

        /// <inheritdoc/>
        public bool DebugMode { get; set; }

        #endregion

        #region Import options

        /// <inheritdoc/>
        public bool SetRteTypeModule { get; set; }

        /// <inheritdoc/>
        public bool SaveFileNames { get; set; }

        /// <inheritdoc/>
        public ImportStrategyOption ImportStrategy { get; set; }

        /// <inheritdoc/>
        public string DestinationDD { get; set; }

        /// <inheritdoc/>
        public bool SynchronizeCalPrmInterfaceSettings { get; set; }

        /// <inheritdoc/>
        public bool SynchronizeNvDataInterfaceSettings { get; set; }

        /// <inheritdoc/>
        public bool SynchronizeModeSettings { get; set; }

        /// <inheritdoc/>
        public bool SynchronizeApplicationDataTypeSettings { get; set; }

        /// <inheritdoc/>
        public bool SynchronizeActivationReasonSettings { get; set; }

        /// <inheritdoc/>
        public bool CreateModulesForAdaptiveAutosarInterfaceTypes { get; set; }

        /// <inheritdoc/>
        public bool LoadMasterDD { get; set; }

        /// <inheritdoc/>
        public string MasterDdTemplateFile { get; set; }

        /// <summary>
        /// Gets or sets whether the files of the import hold adaptive platform elements.
        /// </summary>
        internal bool IsImportAdaptive { get; set; }

        #endregion

        #region Export options

        /// <inheritdoc/>
        public bool ForceFileOverwrite { get; set; }

        /// <inheritdoc/>
        public ExportStrategyOption ExportStrategy { get; set; }

        /// <inheritdoc/>
        public bool FormatChecks { get; set; }

        /// <inheritdoc/>
        public string BuildObject { get; set; }

        /// <inheritdoc/>
        public bool CreateNoUnitElement { get; set; }

        /// <summary>
        /// Gets or sets the path of the ARXML file the export writes.
        /// </summary>
        internal string File { get; set; }

        /// <summary>
        /// Gets the Data Dictionary paths of the objects and groups to export.
        /// </summary>
        internal List<string> DDObjectsToExport { get; }

        /// <summary>
        /// Gets the paths of the subsystems to export, relative to the Data Dictionary subsystems.
        /// </summary>
        internal List<string> Subsystems { get; }

        /// <summary>
        /// Gets the subsystems to export by name.
        /// </summary>
        internal Dictionary<string, Subsystem> SubsystemObjects { get; }

        /// <summary>
        /// Gets or sets whether the Data Dictionary to export holds adaptive platform content.
        /// </summary>
        internal bool IsExportAdaptive { get; set; }

        #endregion

        /// <summary>
        /// Checks the export options: a file must be given and every subsystem path must name a
        /// subsystem of the Data Dictionary. The subsystems found are added to
        /// <see cref="SubsystemObjects"/>.
        /// </summary>
        /// <returns><c>true</c> if the export can run; otherwise a message is submitted and
        /// <c>false</c> is returned.</returns>
        internal bool ValidateExportOptions()
        {
            if (string.IsNullOrEmpty(this.File))
            {
                new ConfigInvalidValueErrorMessage("File", this.File, "the path of an ARXML file").Submit();
                return false;
            }

            if (this.Subsystems.Count > 0)
            {
                DDObject dsddSubsystems = DDServer.GetServer().Subsystems;
                foreach (string subsystemPath in this.Subsystems)
                {
                    DDObject subsystemObject = dsddSubsystems == null ? null : dsddSubsystems.GetChildByPath(subsystemPath, false);
                    if (subsystemObject == null)
                    {
                        new ExportSubsystemNotFoundErrorMessage(subsystemPath).Submit();
                        return false;
                    }

                    Subsystem subsystem = new Subsystem(subsystemObject.Handle);
                    if (!this.SubsystemObjects.ContainsKey(subsystem.Name))
                    {
                        this.SubsystemObjects.Add(subsystem.Name, subsystem);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Names of the import strategies as the import transformation compares them.
        /// </summary>
        internal static class ArxmlArDataImportStrategy
        {
            /// <summary>
            /// Data already in the Data Dictionary is kept: the merge strategy.
            /// </summary>
            internal const ImportStrategyOption Keep = ImportStrategyOption.Merge;
        }
    }
}
