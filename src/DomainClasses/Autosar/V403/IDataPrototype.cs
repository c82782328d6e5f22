/*
 * Identifiable data prototype whose own content is a settable SwDataDefProps child describing its
 * data definition properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataPrototype : IIdentifiable
   {
// Attributes
// Child entities
      SwDataDefProps SwDataDefProps {get; set;}
// Constraints
   }
}
