/*
 * One subtype kind, SWC_BSW_MAPPING, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwcBswMappingSubtypesEnum
   {
      SWC_BSW_MAPPING = 0,
   }
}
