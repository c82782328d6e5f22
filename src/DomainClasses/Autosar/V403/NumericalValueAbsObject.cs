/*
 * Numerical value object with only constructors of its own; it inherits checking and XML handling
 * and adds two interface markers.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class NumericalValueAbsObject : NumericalValueObject, IPrmCharNumericalContents_ChoiceItem, IPrmChar_ChoiceItem
 {
  // Generic CTORS
  public NumericalValueAbsObject()
  {
  }

  public NumericalValueAbsObject(IAutosarObjectBase parent)
   : base(parent)
  {
  }
 }
}
