/*
 * Four policies numbered 0 to 3 alphabetically. STANDARD is 3 here but 4 in SwImplPolicyEnum.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwServiceImplPolicyEnum
   {
      INLINE = 0,
      INLINE_CONDITIONAL = 1,
      MACRO = 2,
      STANDARD = 3,
   }
}
