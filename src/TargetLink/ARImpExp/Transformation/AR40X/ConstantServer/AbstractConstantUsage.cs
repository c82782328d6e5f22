/*
 * Base for usage records that pair an AUTOSAR object, exposed as Key, with a DataDictionary
 * destination object, both given at construction. ToString joins the runtime type name and the
 * destination's name for tracing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X.ConstantServer
{
  internal abstract class AbstractConstantUsage
  {
    private readonly IAutosarObject autosarObject4Prototype;

    private DDObject dsddObjectDestination;

    internal AbstractConstantUsage(IAutosarObject autosarObject4Prototype, DDObject dsddObjectDestination)
    {
      this.autosarObject4Prototype = autosarObject4Prototype;
      this.dsddObjectDestination = dsddObjectDestination;
    }

    internal IAutosarObject Key
    {
      get
      {
        return this.autosarObject4Prototype;
      }
    }

    internal DDObject DsddObjectDestination
    {
      get
      {
        return this.dsddObjectDestination;
      }
    }

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>A string that represents the current object.</returns>
    public override string ToString()
    {
      // Reads the destination's Name, so a usage constructed with a null destination throws here.
      return this.GetType().ToString() + " - " + dsddObjectDestination.Name;
    }
  }
}
