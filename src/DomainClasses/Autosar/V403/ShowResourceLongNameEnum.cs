/*
 * Show switch: 0, the default, hides the long name and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowResourceLongNameEnum
   {
      NO_SHOW_LONG_NAME = 0,
      SHOW_LONG_NAME = 1,
   }
}
