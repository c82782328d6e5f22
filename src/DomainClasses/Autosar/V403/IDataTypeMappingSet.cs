/*
 * Packageable blueprint element grouping data type maps and mode request type maps, each in its
 * own getter-only collection filled in place.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataTypeMappingSet : IPackageableElement, IAtpBlueprint
   {
// Attributes
// Child entities
      IDataTypeMapCollection DataTypeMaps {get;}
      IModeRequestTypeMapCollection ModeRequestTypeMaps {get;}
// Constraints
   }
}
