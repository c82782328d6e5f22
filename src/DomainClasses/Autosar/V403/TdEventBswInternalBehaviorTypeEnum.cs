/*
 * Three BSW module entity events numbered 0 to 2, from activated through terminated.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventBswInternalBehaviorTypeEnum
   {
      BSW_MODULE_ENTITY_ACTIVATED = 0,
      BSW_MODULE_ENTITY_STARTED = 1,
      BSW_MODULE_ENTITY_TERMINATED = 2,
   }
}
