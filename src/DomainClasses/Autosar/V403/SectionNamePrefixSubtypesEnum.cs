/*
 * One subtype kind, SECTION_NAME_PREFIX, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SectionNamePrefixSubtypesEnum
   {
      SECTION_NAME_PREFIX = 0,
   }
}
