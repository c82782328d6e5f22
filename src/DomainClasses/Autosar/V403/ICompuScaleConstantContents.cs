/*
 * Wraps constant contents for a scale by exposing a single settable CompuConst child.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICompuScaleConstantContents : IAutosarObject
   {
// Attributes
// Child entities
      CompuConst CompuConst {get; set;}
// Constraints
   }
}
