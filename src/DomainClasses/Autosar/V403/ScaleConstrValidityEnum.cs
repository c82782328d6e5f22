/*
 * Four validity states numbered 0 to 3 alphabetically, so the default is NOT_AVAILABLE.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ScaleConstrValidityEnum
   {
      NOT_AVAILABLE = 0,
      NOT_DEFINED = 1,
      NOT_VALID = 2,
      VALID = 3,
   }
}
