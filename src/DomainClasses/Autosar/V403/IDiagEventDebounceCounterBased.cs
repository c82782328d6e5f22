/*
 * Counter-based debounce settings for a diagnostic event: step sizes, failed and passed
 * thresholds, and jump-up and jump-down switches with their target values. Every setting is stored
 * as a string, so relations between thresholds and steps are not enforced by this interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDiagEventDebounceCounterBased : IIdentifiable
   {
// Attributes
// Child entities
      string CounterDecrementStepSize {get; set;}
      string CounterFailedThreshold {get; set;}
      string CounterIncrementStepSize {get; set;}
      string CounterJumpDown {get; set;}
      string CounterJumpDownValue {get; set;}
      string CounterJumpUp {get; set;}
      string CounterJumpUpValue {get; set;}
      string CounterPassedThreshold {get; set;}
// Constraints
   }
}
