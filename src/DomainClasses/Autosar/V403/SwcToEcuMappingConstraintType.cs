/*
 * Two constraint kinds: 0, the default, is DEDICATED, and 1 is EXCLUSIVE.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwcToEcuMappingConstraintType
   {
      DEDICATED = 0,
      EXCLUSIVE = 1,
   }
}
