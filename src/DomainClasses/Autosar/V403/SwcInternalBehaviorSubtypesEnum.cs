/*
 * One subtype kind, SWC_INTERNAL_BEHAVIOR, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwcInternalBehaviorSubtypesEnum
   {
      SWC_INTERNAL_BEHAVIOR = 0,
   }
}
