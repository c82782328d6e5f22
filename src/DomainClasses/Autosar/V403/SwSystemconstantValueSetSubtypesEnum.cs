/*
 * One subtype kind, SW_SYSTEMCONSTANT_VALUE_SET, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwSystemconstantValueSetSubtypesEnum
   {
      SW_SYSTEMCONSTANT_VALUE_SET = 0,
   }
}
