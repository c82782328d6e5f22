/*
 * Three access policies: 0 is DIRECT, the default, 1 is OPTIMIZED and 2 is SELECTABLE.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwVariableAccessImplPolicyEnum
   {
      DIRECT = 0,
      OPTIMIZED = 1,
      SELECTABLE = 2,
   }
}
