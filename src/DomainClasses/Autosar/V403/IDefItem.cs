/*
 * Paginateable, view-selectable definition entry holding a help entry string, a definition
 * documentation block and a variation point.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDefItem : IPaginateable, IDocumentViewSelectable
   {
// Attributes
// Child entities
      string HelpEntry {get; set;}
      DocumentationBlock Def {get; set;}
      VariationPoint VariationPoint {get; set;}
// Constraints
   }
}
