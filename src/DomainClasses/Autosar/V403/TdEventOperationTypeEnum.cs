/*
 * Four operation call events numbered 0 to 3 alphabetically, so OPERATION_CALLED is the default.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventOperationTypeEnum
   {
      OPERATION_CALLED = 0,
      OPERATION_CALL_RECEIVED = 1,
      OPERATION_CALL_RESPONSE_RECEIVED = 2,
      OPERATION_CALL_RESPONSE_SENT = 3,
   }
}
