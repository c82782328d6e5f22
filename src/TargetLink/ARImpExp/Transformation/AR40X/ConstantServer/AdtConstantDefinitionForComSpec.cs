/*
 * Ties a constant definition, whose index is handed to the base, to the application data type and
 * typedef it is defined for. AdtComSpecUsages gathers the com-spec usages of that constant.
 */
using System.Collections.Generic;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
  /// <summary>
  /// Represents the definition of a ConstantSpecification with an ApplicationDataType in the DataDictionary.
  /// </summary>
  internal class AdtConstantDefinitionForComSpec : ConstantDefinition
  {
    public readonly torneTec.TargetLink.DDAPI.ApplicationDataType DsddApplicationDataType;

    public readonly torneTec.TargetLink.DDAPI.Typedef DsddTypedef;

    /// <summary>
    /// Starts empty and is filled elsewhere; this class adds nothing to it and does not reject
    /// duplicates.
    /// </summary>
    public readonly List<AdtComSpecUsage> AdtComSpecUsages = new List<AdtComSpecUsage>();

    public AdtConstantDefinitionForComSpec(torneTec.TargetLink.DDAPI.ApplicationDataType dsddApplicationDataType, torneTec.TargetLink.DDAPI.Typedef dsddTypedef, int index)
     : base(index)
    {
      this.DsddApplicationDataType = dsddApplicationDataType;
      this.DsddTypedef = dsddTypedef;
    }
  }
}
