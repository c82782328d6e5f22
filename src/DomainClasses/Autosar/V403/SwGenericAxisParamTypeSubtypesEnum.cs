/*
 * One subtype kind, SW_GENERIC_AXIS_PARAM_TYPE, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwGenericAxisParamTypeSubtypesEnum
   {
      SW_GENERIC_AXIS_PARAM_TYPE = 0,
   }
}
