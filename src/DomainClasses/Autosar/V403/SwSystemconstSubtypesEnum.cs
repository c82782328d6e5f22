/*
 * One subtype kind, SW_SYSTEMCONST, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwSystemconstSubtypesEnum
   {
      SW_SYSTEMCONST = 0,
   }
}
