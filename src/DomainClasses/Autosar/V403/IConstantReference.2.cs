using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Value specification that stands for a referenced constant rather than holding a value itself.
   /// </summary>
   public interface IConstantReference : IValueSpecification
   {
// Attributes
// Child entities
      ConstantSpecificationObjectRef ConstantRef {get;}
// Constraints
   }
}
