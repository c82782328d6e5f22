using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection of the communication specs a PR port provides (PROVIDED-COM-SPECS, AUTOSAR 4.1 and
  /// later); it holds the same kinds as the one of a provided port.
  /// </summary>
  public class AbstractProvidedPortPrototype_ProvidedComSpecsCollection : PPortPrototype_ProvidedComSpecsCollection, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection
  {
    public AbstractProvidedPortPrototype_ProvidedComSpecsCollection()
      : base()
    {
    }

    public AbstractProvidedPortPrototype_ProvidedComSpecsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
  }
}
