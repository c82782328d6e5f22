/*
 * Pairs an application data type with an implementation data type through two getter-only object
 * references set via the reference objects.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataTypeMap : IAutosarObject
   {
// Attributes
// Child entities
      ApplicationDataTypeObjectRef ApplicationDataTypeRef {get;}
      ImplementationDataTypeObjectRef ImplementationDataTypeRef {get;}
// Constraints
   }
}
