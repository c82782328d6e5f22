/*
 * Carries a single CycleCounterProperty value, stored as a string.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICycleCounter : IAutosarObject
   {
// Attributes
// Child entities
      string CycleCounterProperty {get; set;}
// Constraints
   }
}
