/*
 * Show switch: 0, the default, hides the type and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowResourceTypeEnum
   {
      NO_SHOW_TYPE = 0,
      SHOW_TYPE = 1,
   }
}
