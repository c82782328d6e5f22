/*
 * Identifiable needs element whose only own value is MaximumKeyLength, kept as a string rather
 * than a number.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICryptoServiceNeeds : IIdentifiable
   {
// Attributes
// Child entities
      string MaximumKeyLength {get; set;}
// Constraints
   }
}
