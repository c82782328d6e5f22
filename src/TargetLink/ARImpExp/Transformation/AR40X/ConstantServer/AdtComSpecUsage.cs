/*
 * Records one com-spec usage whose constant belongs to an application data type and typedef,
 * keeping both beside the inherited prototype name and init-value callback. This is the element
 * type held in AdtConstantDefinitionForComSpec.AdtComSpecUsages.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
  internal class AdtComSpecUsage : AbstractComSpecUsage
  {
    public readonly torneTec.TargetLink.DDAPI.ApplicationDataType DsddApplicationDataType;

    public readonly torneTec.TargetLink.DDAPI.Typedef DsddTypedef;

    public readonly DDObject DsddOriginalObjectDestination;

    public AdtComSpecUsage(IAutosarObject autosarObject4Prototype, DDObject dsddObjectDestination, SetInitValueRefDelegate delegateSetInitValueRef, torneTec.TargetLink.DDAPI.ApplicationDataType dsddApplicationDataType, torneTec.TargetLink.DDAPI.Typedef dsddTypedef, string dsddPrototypeName)
                  : base(autosarObject4Prototype, dsddObjectDestination, dsddPrototypeName, delegateSetInitValueRef)
    {
      this.DsddApplicationDataType = dsddApplicationDataType;
      this.DsddTypedef = dsddTypedef;
      // Holds the same destination object that the base stores, exposed as a public readonly
      // field.
      this.DsddOriginalObjectDestination = dsddObjectDestination;
    }
  }
}
