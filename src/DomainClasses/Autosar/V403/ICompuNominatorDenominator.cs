/*
 * Holds one side of a rational expression as a getter-only collection Vs of numerical value
 * variation points, which callers fill in place.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICompuNominatorDenominator : IAutosarObject
   {
// Attributes
// Child entities
      INumericalValueVariationPointCollection Vs {get;}
// Constraints
   }
}
