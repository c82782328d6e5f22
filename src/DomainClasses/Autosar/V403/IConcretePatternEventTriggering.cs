/*
 * Triggering constraint built from a concrete pattern: a getter-only collection of
 * multidimensional time offsets plus a settable pattern length.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConcretePatternEventTriggering : IEventTriggeringConstraint
   {
// Attributes
// Child entities
      IMultidimensionalTimeCollection Offsets {get;}
      MultidimensionalTime PatternLength {get; set;}
// Constraints
   }
}
