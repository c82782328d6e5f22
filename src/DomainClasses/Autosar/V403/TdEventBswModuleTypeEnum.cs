/*
 * Two module entry events: 0 is called and 1 is call returned.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventBswModuleTypeEnum
   {
      BSW_M_ENTRY_CALLED = 0,
      BSW_M_ENTRY_CALL_RETURNED = 1,
   }
}
