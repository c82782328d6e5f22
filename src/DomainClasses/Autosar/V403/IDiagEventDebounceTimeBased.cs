/*
 * Time-based debounce settings holding failed and passed thresholds as doubles, each paired with a
 * Has flag so zero and unset stay distinct.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDiagEventDebounceTimeBased : IIdentifiable
   {
// Attributes
// Child entities
      double TimeFailedThreshold {get; set;}
      bool HasTimeFailedThreshold {get; set;}
      double TimePassedThreshold {get; set;}
      bool HasTimePassedThreshold {get; set;}
// Constraints
   }
}
