/*
 * One subtype kind, SW_AXIS_TYPE, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwAxisTypeSubtypesEnum
   {
      SW_AXIS_TYPE = 0,
   }
}
