/*
 * Groups compu scales behind a getter-only collection, so scales are added or removed through that
 * collection rather than by replacing it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICompuScales : IAutosarObject
   {
// Attributes
// Child entities
      ICompuScaleCollection CompuScalesCollection {get;}
// Constraints
   }
}
