/*
 * Interval bounded by lower and upper multidimensional times, with a double Propability paired
 * with a HasPropability flag so a zero value and an unset value can be told apart.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConfidenceInterval : IAutosarObject
   {
// Attributes
// Child entities
      MultidimensionalTime LowerBound {get; set;}
      double Propability {get; set;}
      bool HasPropability {get; set;}
      MultidimensionalTime UpperBound {get; set;}
// Constraints
   }
}
