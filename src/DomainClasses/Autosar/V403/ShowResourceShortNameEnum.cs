/*
 * Show switch: 0, the default, hides the short name and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowResourceShortNameEnum
   {
      NO_SHOW_SHORT_NAME = 0,
      SHOW_SHORT_NAME = 1,
   }
}
