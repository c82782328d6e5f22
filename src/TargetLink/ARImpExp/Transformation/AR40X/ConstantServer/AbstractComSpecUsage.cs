/*
 * Extends a constant usage with a DataDictionary prototype name and a callback that maps a
 * normalized path to a ushort. Both are fixed at construction and only exposed here, so calling
 * the callback is left to the code holding the usage.
 */
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
  internal abstract class AbstractComSpecUsage : AbstractConstantUsage
  {
    internal delegate ushort SetInitValueRefDelegate(string normalizedPath);

    private readonly string dsddPrototypeName;

    internal AbstractComSpecUsage(torneTec.DomainClasses.Autosar.Foundation.IAutosarObject autosarObject4Prototype, DDObject dsddObjectDestination, string dsddPrototypeName, SetInitValueRefDelegate delegateSetInitValueRef) : base(autosarObject4Prototype, dsddObjectDestination)
    {
      this.DelegateSetInitValueRef = delegateSetInitValueRef;
      this.dsddPrototypeName = dsddPrototypeName;
    }

    internal SetInitValueRefDelegate DelegateSetInitValueRef { get; private set; }

    internal string DsddPrototypeName
    {
      get
      {
        return this.dsddPrototypeName;
      }
    }
  }
}
