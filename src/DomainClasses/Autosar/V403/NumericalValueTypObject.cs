/*
 * A numerical value that also counts as a choice item for two more interfaces, adding nothing
 * beyond its base constructors.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class NumericalValueTypObject : NumericalValueObject, IPrmCharNumericalContents_ChoiceItem, IPrmChar_ChoiceItem
  {
    public NumericalValueTypObject()
      : base()
    {
    }

    public NumericalValueTypObject(IAutosarObjectBase parent)
      : base(parent)
    {
    }
  }
}
