/*
 * One subtype kind, SWC_TO_ECU_MAPPING, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwcToEcuMappingSubtypesEnum
   {
      SWC_TO_ECU_MAPPING = 0,
   }
}
