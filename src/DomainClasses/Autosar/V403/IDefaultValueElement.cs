/*
 * Default value element giving a byte value and its position, both as strings, so positions are
 * not checked as numbers here.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDefaultValueElement : IAutosarObject
   {
// Attributes
      string ElementByteValue {get; set;}
      string ElementPosition {get; set;}
// Child entities
// Constraints
   }
}
