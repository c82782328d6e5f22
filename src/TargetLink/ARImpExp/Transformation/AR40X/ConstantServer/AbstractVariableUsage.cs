/*
 * Specializes the constant usage for a DataDictionary Variable, which is passed to the base as the
 * destination. It adds a flag that starts true and is read and written through
 * isFromConstantReference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
  internal abstract class AbstractVariableUsage : AbstractConstantUsage
  {
    private torneTec.TargetLink.DDAPI.Variable dsddObject4Variable;

    private bool IsFromConstantReference = true;

    internal AbstractVariableUsage(IAutosarObject autosarObject4Prototype, torneTec.TargetLink.DDAPI.Variable dsddObject4Variable)
                  : base(autosarObject4Prototype, dsddObject4Variable)
    {
      this.dsddObject4Variable = dsddObject4Variable;
    }

    /// <summary>
    /// Same object as DsddObjectDestination, typed as Variable so callers need no cast.
    /// </summary>
    public torneTec.TargetLink.DDAPI.Variable DsddObject4Variable
    {
      get
      {
        return this.dsddObject4Variable;
      }
    }

    public bool isFromConstantReference
    {
      get
      {
        return IsFromConstantReference;
      }

      set
      {
        IsFromConstantReference = value;
      }
    }
  }
}
