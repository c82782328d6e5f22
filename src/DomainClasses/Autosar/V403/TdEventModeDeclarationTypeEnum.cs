/*
 * Two mode declaration events, with SWITCH_COMPLETED at 0 and SWITCH_INITIATED at 1.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventModeDeclarationTypeEnum
   {
      MODE_DECLARATION_SWITCH_COMPLETED = 0,
      MODE_DECLARATION_SWITCH_INITIATED = 1,
   }
}
