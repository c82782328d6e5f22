using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403.Schema;
using torneTec.DomainClasses.Autosar.V403.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Container of the scales of one conversion, exposed as a get-only collection.
   /// </summary>
   public interface ICompuScales : IAutosarObject
   {
// Attributes
// Child entities
      ICompuScaleCollection CompuScalesCollection {get;}
// Constraints
   }
}
