/*
 * One subtype kind, SDG_CAPTION, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SdgCaptionSubtypesEnum
   {
      SDG_CAPTION = 0,
   }
}
