/*
 * Four connector kinds numbered 0 to 3 alphabetically, so the default is DO_IP.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SoAdConnectorType
   {
      DO_IP = 0,
      PDU_R = 1,
      UDP_NM = 2,
      XCP = 3,
   }
}
