/*
 * One subtype kind, SYSTEM, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SystemSubtypesEnum
   {
      SYSTEM = 0,
   }
}
