/*
 * One subtype kind, SW_BASE_TYPE, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwBaseTypeSubtypesEnum
   {
      SW_BASE_TYPE = 0,
   }
}
