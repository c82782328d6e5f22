using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Catalogs
{
  /// <summary>
  /// Represents one entry of a catalog.
  /// </summary>
  public class CatalogEntry : ICatalogEntry
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CatalogEntry"/> class.
    /// </summary>
    /// <param name="dsddModule">The TargetLink Module in the DD.</param>
    /// <param name="dsddFileInfo">The TargetLink FileInfo object in the DD
    /// that belongs to the Module <paramref name="dsddModule"/></param>
    internal CatalogEntry(Module dsddModule, FileInfo dsddFileInfo) 
    {
      this.fileName = string.Empty;

      this.dsddFileInfo = dsddFileInfo;

      // The file name and type are read from the file info; a failed read leaves the name empty
      // and the type at its default value.
      this.dsddFileInfo.GetFileName(ref this.fileName);

      this.dsddFileInfo.GetFileType(ref this.fileType);

      // Any type not listed here leaves kind at its default value.
      switch (this.fileType)
      {
        case FileTypeEnum.SOURCE:
        case FileTypeEnum.HIGHLEVEL:
        case FileTypeEnum.MODULE:
        case FileTypeEnum.MODULEINFO:
          {
            this.kind = CatalogEntryKindEnum.ProdCodeFile;
            break;
          }
        case FileTypeEnum.USER:
          {
            this.kind = CatalogEntryKindEnum.UserFile;
            break;
          }
        case FileTypeEnum.PREPROCESSED:
        case FileTypeEnum.INTEGER_OVERFLOW:
          {
            this.kind = CatalogEntryKindEnum.CodeDependencyFile;
            break;
          }
        case FileTypeEnum.UNKNOWN:
        case FileTypeEnum.COMPILEOPTIONS:
          {
            this.kind = CatalogEntryKindEnum.Unspecified; 
            break;
          }
      }

      // The owning subsystem is found by walking up from the module, not from the file info.
      DDObject parent = dsddModule.Parent;
      while(parent != null && parent.ObjectKind != ObjectKindEnum.DDKIND_SUBSYSTEM)
      {
        parent = parent.Parent;
      }
      if (parent == null)
      {
        // Without an enclosing subsystem the entry is still created, with the subsystem left null;
        // the caller adds it either way.
        new InternalErrorOccuredErrorMessage(dsddModule, "IE012", "Subsystem not found for Implementation export.").Submit();
        return;
      }
      this.dsddSubsystem = new Subsystem(parent.Handle);
    }

    /// <summary>
    /// We've got an autosar file
    /// </summary>
    /// <param name="autosarFileName"></param>
    /// <param name="subsystem"></param>
    internal CatalogEntry(string autosarFileName, Subsystem subsystem)
    {
      this.fileName = autosarFileName;
      this.dsddSubsystem = subsystem;
      // AUTOSAR entries have no file info, so fileType keeps its default value and XFileCategory
      // reflects that value.
      this.kind = CatalogEntryKindEnum.AutosarFile; 
    }

    /// <summary>
    /// This is used, in order to register additional production code files.
    /// </summary>
    /// <param name="dsddFileInfo">The additional production code file</param>
    /// <param name="subsystem">The subsystem</param>
    internal CatalogEntry(FileInfo dsddFileInfo, Subsystem subsystem)
    {
      this.fileName = string.Empty;

      this.dsddFileInfo = dsddFileInfo;

      this.dsddFileInfo.GetFileName(ref this.fileName);

      this.dsddFileInfo.GetFileType(ref this.fileType);

      switch (this.fileType)
      {
        case FileTypeEnum.SOURCE:
        case FileTypeEnum.HIGHLEVEL:
        case FileTypeEnum.MODULE:  
        case FileTypeEnum.MODULEINFO:
          {
            this.kind = CatalogEntryKindEnum.ProdCodeFile;
            break;
          }
        case FileTypeEnum.USER:
          {
            this.kind = CatalogEntryKindEnum.UserFile;
            break;
          }
        case FileTypeEnum.PREPROCESSED:
        case FileTypeEnum.INTEGER_OVERFLOW:
          {
            this.kind = CatalogEntryKindEnum.CodeDependencyFile;
            break;
          }

        case FileTypeEnum.UNKNOWN:
        case FileTypeEnum.COMPILEOPTIONS:
          {
            this.kind = CatalogEntryKindEnum.Unspecified;
            break;
          }
      }

      // Unlike the module constructor, the owning subsystem comes from the caller and is not
      // searched for.
      this.dsddSubsystem = subsystem;
    }
    #region ICatalogEntry implementation

    /// <summary>
    /// Name of the file
    /// </summary>
    public string FileName
    {
      get
      {
        return this.fileName;
      }
    }

    /// <summary>
    /// This attribute is used in order to define dependencies to 
    /// later artifacts.
    /// </summary>
    public string DependencyOnArtifactName
    {
      get
      {
        // The entry's short label, which is its file name, is placed into the configured name
        // template.
        return string.Format(DefaultValueServer.GetServer().NameTemplateImplementationRequiredArtifacts, this.ShortLabel);
      }
    }

    /// <summary>
    /// The kind of the catalog entry
    /// </summary>
    public CatalogEntryKindEnum Kind 
    {
      get { return this.kind; }
    }

    /// <summary>
    /// Autosar engineering object category
    /// </summary>
    public string AutosarEngineeringObjectCategory
    {
      get
      {
        // Only the extension decides the category: ".h" maps to a header, ".c" to a source file,
        // and everything else, including ".cpp", is an object.
        if (this.FileName.EndsWith(".h", System.StringComparison.OrdinalIgnoreCase))
        {
          return "SWHDR";
        }
        if (this.FileName.EndsWith(".c", System.StringComparison.OrdinalIgnoreCase))
        {
          return "SWSRC";
        }
        return "SWOBJ";

      }
    }

    /// <summary>
    /// File category; back by DD enumeration of file types
    /// </summary> 
    public string XFileCategory
    {
      get
      {
        // SOURCE, MODULEINFO and COMPILEOPTIONS are not listed and return an empty string.
        switch (this.fileType)
        {
          case FileTypeEnum.UNKNOWN:
          case FileTypeEnum.HIGHLEVEL:
            return "MiscFile";
          case FileTypeEnum.PREPROCESSED:
          case FileTypeEnum.INTEGER_OVERFLOW:
            return "SystemFile";
          case FileTypeEnum.MODULE:
            return "GeneratedFile";        
          case FileTypeEnum.USER:
            return "UserFile";
        }

        return string.Empty;
      }
    }

    /// <summary>
    /// A short label for the instance
    /// </summary>
    public string ShortLabel
    {
      get
      { 
         return this.FileName; 
      }
    }

    #endregion

    /// <summary>
    /// Filename
    /// </summary>
    private readonly string fileName = string.Empty;

    /// <summary>
    /// The TargetLink FileInfo object.
    /// </summary>
    private readonly FileInfo dsddFileInfo = null;

    /// <summary>
    /// The TargetLink Subsystem object.
    /// </summary>
    private readonly Subsystem dsddSubsystem = null;

    /// <summary>
    /// The kind of Catalog.
    /// </summary>
    private readonly CatalogEntryKindEnum kind;

    /// <summary>
    /// Type of file as defined by TargetLink
    /// </summary>
    private readonly FileTypeEnum fileType;
  }
}
