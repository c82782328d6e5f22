using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection of the communication specs a PR port requires (REQUIRED-COM-SPECS, AUTOSAR 4.1 and
  /// later); it holds the same kinds as the one of a required port.
  /// </summary>
  public class AbstractRequiredPortPrototype_RequiredComSpecsCollection : RPortPrototype_RequiredComSpecsCollection, IAbstractRequiredPortPrototype_RequiredComSpecsCollection
  {
    public AbstractRequiredPortPrototype_RequiredComSpecsCollection()
      : base()
    {
    }

    public AbstractRequiredPortPrototype_RequiredComSpecsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
  }
}
