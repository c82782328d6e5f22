/*
 * Show switch: 0, the default, hides the page and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowResourcePageEnum
   {
      NO_SHOW_PAGE = 0,
      SHOW_PAGE = 1,
   }
}
