/*
 * One subtype kind, SWC_IMPLEMENTATION, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwcImplementationSubtypesEnum
   {
      SWC_IMPLEMENTATION = 0,
   }
}
