/*
 * Show switch: 0, the default, hides the category and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowResourceCategoryEnum
   {
      NO_SHOW_CATEGORY = 0,
      SHOW_CATEGORY = 1,
   }
}
