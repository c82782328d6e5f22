/*
 * Declares the settings an AUTOSAR export reads, such as schema version and files, validation,
 * overwrite behaviour and how packages are split across output files.
 */
namespace torneTec.TargetLink.ARImpExp
{
  public enum ExportStrategyOption
  {
    OneFilePerPackage,
    OneFileForAllPackages,
    SavePackagesAsDefined
  }

  public interface IExportOptions
  {
    string AutosarVersionString { get; set; }

    string TransformationFile { get; set; }

    string AutosarSchemaFile { get; set; }

    bool Validate { get; set; }

    bool DebugMode { get; set; }

    bool ForceFileOverwrite { get; set; }

    ExportStrategyOption ExportStrategy { get; set; }

    bool FormatChecks { get; set; }

    string BuildObject { get; set; }

    bool CreateNoUnitElement { get; set; }
  }
}
