/*
 * Three runnable entity events numbered 0 to 2, from activated through terminated.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventSwcInternalBehaviorTypeEnum
   {
      RUNNABLE_ENTITY_ACTIVATED = 0,
      RUNNABLE_ENTITY_STARTED = 1,
      RUNNABLE_ENTITY_TERMINATED = 2,
   }
}
