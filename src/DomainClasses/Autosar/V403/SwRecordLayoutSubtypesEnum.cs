/*
 * One subtype kind, SW_RECORD_LAYOUT, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwRecordLayoutSubtypesEnum
   {
      SW_RECORD_LAYOUT = 0,
   }
}
