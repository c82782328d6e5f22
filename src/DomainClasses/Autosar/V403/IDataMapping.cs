/*
 * Data mapping entry usable wherever a system mapping data mapping is expected, carrying an
 * introduction documentation block and a variation point.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataMapping : IAutosarObject, ISystemMapping_DataMapping
   {
// Attributes
// Child entities
      DocumentationBlock Introduction {get; set;}
      VariationPoint VariationPoint {get; set;}
// Constraints
   }
}
