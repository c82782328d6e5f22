/*
 * One subtype kind, SYSTEM_SIGNAL_GROUP, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SystemSignalGroupSubtypesEnum
   {
      SYSTEM_SIGNAL_GROUP = 0,
   }
}
