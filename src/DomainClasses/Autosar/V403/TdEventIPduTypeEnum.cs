/*
 * Two I-PDU events: 0 is received by COM and 1 is sent to IF.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventIPduTypeEnum
   {
      I_PDU_RECEIVED_BY_COM = 0,
      I_PDU_SENT_TO_IF = 1,
   }
}
