/*
 * Pairs a numerator and a denominator, both CompuNominatorDenominator children, to carry the
 * coefficients of a rational formula; either side can be replaced independently.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICompuRationalCoeffs : IAutosarObject
   {
// Attributes
// Child entities
      CompuNominatorDenominator CompuNumerator {get; set;}
      CompuNominatorDenominator CompuDenominator {get; set;}
// Constraints
   }
}
