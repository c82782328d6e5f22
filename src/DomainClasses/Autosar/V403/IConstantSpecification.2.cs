using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Packageable constant whose value is held in a single value specification.
   /// </summary>
   public interface IConstantSpecification : IPackageableElement
   {
// Attributes
// Child entities
      IConstantSpecification_ValueSpec ValueSpec {get; set;}
// Constraints
   }
}
