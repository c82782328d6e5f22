/*
 * Maps one constant specification to another through two getter-only object references,
 * ApplConstantRef and ImplConstantRef, whose targets are set through the reference objects
 * themselves.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConstantSpecificationMapping : IAutosarObject
   {
// Attributes
// Child entities
      ConstantSpecificationObjectRef ApplConstantRef {get;}
      ConstantSpecificationObjectRef ImplConstantRef {get;}
// Constraints
   }
}
