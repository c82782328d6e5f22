/*
 * Holds one group of COM-spec usages of an IDT constant that share the same typedef and scaling,
 * together with the application data type to use for that group's constant copy. The typed values
 * are fixed at construction, the index goes to the base class, and usages are appended afterwards.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
  using System.Collections.Generic;
  using torneTec.TargetLink.DDAPI;

  internal class IdtConstantDefinitionForComSpec : ConstantDefinition
  {
    private readonly ApplicationDataType dsddAdt4Variable;

    private readonly Typedef dsddTypedef4Variable;

    private readonly Scaling dsddScaling4Variable;

    /// <summary>
    /// Filled by IdtConstantInfo.TranslateIdtConstantsForComSpecs, which appends each usage it
    /// matches to this group.
    /// </summary>
    public readonly List<IdtComSpecUsage> IdtComSpecUsages = new ();

    public IdtConstantDefinitionForComSpec(
      Typedef dsddTypedef4Variable,
      Scaling dsddScaling4Variable,
      ApplicationDataType dsddAdt4Variable,
      int index)
      : base(index)
    {
      this.dsddTypedef4Variable = dsddTypedef4Variable;
      this.dsddScaling4Variable = dsddScaling4Variable;
      this.dsddAdt4Variable = dsddAdt4Variable;
    }

    internal ApplicationDataType DsddAdt4Variable => this.dsddAdt4Variable;

    internal Typedef DsddTypedef4Variable => this.dsddTypedef4Variable;

    internal Scaling DsddScaling4Variable => this.dsddScaling4Variable;
  }
}
