/*
 * Packageable element that holds constant specification mappings in a getter-only collection,
 * filled through that collection's methods.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConstantSpecificationMappingSet : IPackageableElement
   {
// Attributes
// Child entities
      IConstantSpecificationMappingCollection Mappings {get;}
// Constraints
   }
}
