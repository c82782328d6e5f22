/*
 * Three mode declaration events. SWITCH_COMPLETED is 1 here but 0 in
 * TdEventModeDeclarationTypeEnum, so convert between them by name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventBswModeDeclarationTypeEnum
   {
      MODE_DECLARATION_REQUESTED = 0,
      MODE_DECLARATION_SWITCH_COMPLETED = 1,
      MODE_DECLARATION_SWITCH_INITIATED = 2,
   }
}
