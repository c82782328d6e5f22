/*
 * Two I-Signal events: 0 is available for RTE and 1 is sent to COM.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventISignalTypeEnum
   {
      I_SIGNAL_AVAILABLE_FOR_RTE = 0,
      I_SIGNAL_SENT_TO_COM = 1,
   }
}
