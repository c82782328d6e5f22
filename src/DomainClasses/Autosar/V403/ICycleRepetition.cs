/*
 * Combines a BaseCycle string with a CycleRepetitionType value, the latter paired with a
 * HasCycleRepetitionProperty flag marking whether it applies.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICycleRepetition : IAutosarObject
   {
// Attributes
// Child entities
      string BaseCycle {get; set;}
      CycleRepetitionType CycleRepetitionProperty {get; set;}
      bool HasCycleRepetitionProperty {get; set;}
// Constraints
   }
}
