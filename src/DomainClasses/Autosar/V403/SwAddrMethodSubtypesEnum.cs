/*
 * One subtype kind, SW_ADDR_METHOD, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwAddrMethodSubtypesEnum
   {
      SW_ADDR_METHOD = 0,
   }
}
