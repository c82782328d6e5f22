using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Value specification that stands for a referenced constant rather than holding a value itself.
   /// </summary>
   public partial interface IConstantReference : IValueSpecification
   {
// Attributes
// Child entities (ConstantRef is declared in IConstantReference.cs)
// Constraints
   }
}
