/*
 * Describable object carrying a description paragraph, an introduction block, administrative data
 * and a category string, all settable.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDescribable : IAutosarObject
   {
// Attributes
// Child entities
      MultiLanguageOverviewParagraph Desc {get; set;}
      DocumentationBlock Introduction {get; set;}
// Constraints
      AdminData AdminData { get; set; }
      string Category { get; set; }
   }
}
