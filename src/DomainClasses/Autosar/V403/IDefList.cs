/*
 * Paginateable, view-selectable list of definitions kept in a getter-only DefItem collection, with
 * a settable variation point.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDefList : IPaginateable, IDocumentViewSelectable
   {
// Attributes
// Child entities
      IDefItemCollection DefItems {get;}
      VariationPoint VariationPoint {get; set;}
// Constraints
   }
}
