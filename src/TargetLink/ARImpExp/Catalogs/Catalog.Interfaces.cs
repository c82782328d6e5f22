namespace torneTec.TargetLink.ARImpExp.Catalogs
{
    /// <summary>
    /// Type of a catalog entry.
    /// </summary>
    public enum CatalogEntryKindEnum
    {
        /// <summary>
        /// The kind wasn't specified.
        /// </summary>
        Unspecified,

        /// <summary>
        /// The catalog entry is a generated code file.
        /// </summary>
        ProdCodeFile,

        /// <summary>
        /// The catalog entry is a handwritten code file.
        /// </summary>
        UserFile,

        /// <summary>
        /// The catalog entry is a code dependency file (e.g. a header file).
        /// </summary>
        CodeDependencyFile,

        /// <summary>
        /// The catalog entry is an AUTOSAR file.
        /// </summary>
        AutosarFile
    }

    /// <summary>
    /// Interface to a single catalog entry.
    /// </summary>
    public interface ICatalogEntry
    {
        /// <summary>
        /// Gets the file name.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Gets the artifact the entry depends on.
        /// </summary>
        string DependencyOnArtifactName { get; }

        /// <summary>
        /// Gets the kind of the catalog entry.
        /// </summary>
        CatalogEntryKindEnum Kind { get; }

        /// <summary>
        /// Get the category of the AUTOSAR engineering object.
        /// </summary>
        string AutosarEngineeringObjectCategory { get; }

        /// <summary>
        /// Get the category of the X-file.
        /// </summary>
        string XFileCategory { get; }

        /// <summary>
        /// The short label.
        /// </summary>
        string ShortLabel { get; }
    }

    /// <summary>
    /// Interface to the catalog server.
    /// </summary>
    public interface ICatalogServer
    {
        /// <summary>
        /// Initializes the catalog server from the given root subsystems.
        /// </summary>
        /// <param name="subsystems">Root Subsystems</param>
        void InitializeFromExternal(string[] subsystems);

        /// <summary>
        /// Registers the affected software component in a catalog based on target link categories
        /// </summary>
        /// <param name="handleSoftwareComponent">Handle of the software component for which a catalog will be created</param>
        /// <returns>An array of <see cref="ICatalogEntry"/>. One entry for each file that is part of the software component</returns>
        ICatalogEntry[] RegisterSoftwareComponentAsCatalog(uint handleSoftwareComponent);

        /// <summary>
        /// Registers AUTOSAR files to the catalog server
        /// </summary>
        /// <param name="listOfAutosarFilePaths">File paths of the AUTOSAR xml files</param>
        /// <param name="listOfSwcHandles">Associated SWC handles for the AUTOSAR xml files</param>
        void RegisterAutosarFiles(string[] listOfAutosarFilePaths, uint[] listOfSwcHandles);

        /// <summary>
        /// Finds all inner/sub subsystems of the root subsystem.
        /// </summary>
        /// <returns>The full cannonical name(s) of the child subsystems.</returns>
        string[] FindInnerSubsystems();
    }
}
