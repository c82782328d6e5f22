/*
 * Show switch: 0, the default, hides the alias name and 1 shows it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ShowResourceAliasNameEnum
   {
      NO_SHOW_ALIAS_NAME = 0,
      SHOW_ALIAS_NAME = 1,
   }
}
