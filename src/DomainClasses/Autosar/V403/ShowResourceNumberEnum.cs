/*
 * Show switch: 0, the default, hides the number and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowResourceNumberEnum
   {
      NO_SHOW_NUMBER = 0,
      SHOW_NUMBER = 1,
   }
}
