/*
 * Numerical value object with only constructors of its own; it inherits checking and XML handling
 * and adds two interface markers.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class NumericalValueTolObject : NumericalValueObject, IPrmCharNumericalContents_ChoiceItem, IPrmChar_ChoiceItem
 {
  // Generic CTORS
  public NumericalValueTolObject()
  {
  }

  public NumericalValueTolObject(IAutosarObjectBase parent)
   : base(parent)
  {
  }
 }
}
