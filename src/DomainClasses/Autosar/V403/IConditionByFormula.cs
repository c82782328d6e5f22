/*
 * Formula condition carrying a binding time enum paired with a HasBindingTime flag, plus a
 * getter-only collection of mixed content items that make up the formula text.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConditionByFormula : IAutosarObject
   {
// Attributes
// Child entities
      BindingTimeEnum BindingTime {get; set;}
      bool HasBindingTime {get; set;}
// Constraints
      MixedContentItemsCollection<IConditionByFormula_MixedContentItem> MixedContentItems { get; }
   }
}
