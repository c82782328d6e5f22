/*
 * Show switch: 0, the default, hides the content and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowContentEnum
   {
      NO_SHOW_CONTENT = 0,
      SHOW_CONTENT = 1,
   }
}
