/*
 * Describes formula content for a computation constant, holding a single settable numerical value
 * variation point in Vf.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICompuConstFormulaContent : IAutosarObject
   {
// Attributes

// Child entities
      NumericalValueVariationPoint Vf {get; set;}
// Constraints
   }
}
