/*
 * Wraps a rational formula for a scale by exposing its coefficients as one settable
 * CompuRationalCoeffs child.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICompuScaleRationalFormula : IAutosarObject
   {
// Attributes
// Child entities
      CompuRationalCoeffs CompuRationalCoeffs {get; set;}
// Constraints
   }
}
