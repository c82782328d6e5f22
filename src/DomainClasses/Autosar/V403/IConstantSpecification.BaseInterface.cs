using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Packageable constant whose value is held in a single value specification.
   /// </summary>
   public partial interface IConstantSpecification : IPackageableElement
   {
// Attributes
// Child entities
// Constraints
   }
}
