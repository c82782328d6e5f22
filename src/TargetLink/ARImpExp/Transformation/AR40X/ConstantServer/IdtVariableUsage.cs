/*
 * Records a variable that takes its init value from an IDT constant, and also keeps the variable's
 * scaling beside the prototype and variable that the base class stores.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.TargetLink.DDAPI;

  internal class IdtVariableUsage : AbstractVariableUsage
  {
    private readonly Scaling dsddScaling4Variable;

    public IdtVariableUsage(
      IAutosarObject autosarObject4Prototype,
      Variable dsddObject4Variable,
      Scaling dsddScaling4Variable)
      : base(autosarObject4Prototype, dsddObject4Variable)
    {
      this.dsddScaling4Variable = dsddScaling4Variable;
    }

    internal Scaling DsddScaling4Variable => this.dsddScaling4Variable;
  }
}
