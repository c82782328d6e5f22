/*
 * Two kinds: 0, the default, is RESPONSE_SYNCHRONIZATION, and 1 is STIMULUS_SYNCHRONIZATION.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SynchronizationTypeEnum
   {
      RESPONSE_SYNCHRONIZATION = 0,
      STIMULUS_SYNCHRONIZATION = 1,
   }
}
