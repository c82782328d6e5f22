/*
 * One subtype kind, SYSTEM_SIGNAL, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SystemSignalSubtypesEnum
   {
      SYSTEM_SIGNAL = 0,
   }
}
