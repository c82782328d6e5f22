/*
 * Show switch: 0, the default, hides the see reference and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowSeeEnum
   {
      NO_SHOW_SEE = 0,
      SHOW_SEE = 1,
   }
}
