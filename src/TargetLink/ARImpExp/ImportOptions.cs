/*
 * Declares the settings an AUTOSAR import reads: validation and debug switches, the import
 * strategy, the DD file to create, which interface and type settings to synchronize, and values
 * passed to the XML transformation.
 */
namespace torneTec.TargetLink.ARImpExp
{
  /// <summary>
  /// Merge is the first member, so it is the enum's default value when nothing is assigned.
  /// </summary>
  public enum ImportStrategyOption
  {
    Merge,
    Overwrite
  }

  public interface IImportOptions
  {
    bool Validate { get; set; }

    bool DebugMode { get; set; }

    bool SetRteTypeModule { get; set; }

    bool SaveFileNames { get; set; }

    ImportStrategyOption ImportStrategy { get; set; }

    /// <summary>
    /// The name of the DD file to create when in import mode.
    /// </summary>
    string DestinationDD { get; set; }

    bool SynchronizeCalPrmInterfaceSettings { get; set; }
    
    bool SynchronizeNvDataInterfaceSettings { get; set; }
    
    bool SynchronizeModeSettings { get; set; }
    
    bool SynchronizeApplicationDataTypeSettings { get; set; }
    
    bool SynchronizeActivationReasonSettings { get; set; }
    

    #region Messages to the XmlTransformation


    string AutosarVersionString { get; set; }

    string TransformationFile { get; set; }


    string AutosarSchemaFile { get; set; }


    bool CreateModulesForAdaptiveAutosarInterfaceTypes { get; set; }

    bool LoadMasterDD { get; set; }

    string MasterDdTemplateFile { get; set; }
    #endregion
  }
}
