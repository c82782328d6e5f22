/*
 * Five policies numbered 0 to 4 alphabetically. STANDARD is 4 here but 3 in
 * SwServiceImplPolicyEnum.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwImplPolicyEnum
   {
      CONST = 0,
      FIXED = 1,
      MEASUREMENT_POINT = 2,
      QUEUED = 3,
      STANDARD = 4,
   }
}
