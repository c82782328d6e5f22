/*
 * Three frame events numbered 0 to 2, in alphabetical order of their names.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  TdEventFrameTypeEnum
   {
      FRAME_QUEUED_FOR_TRANSMISSION = 0,
      FRAME_RECEIVED_BY_IF = 1,
      FRAME_TRANSMITTED_ON_BUS = 2,
   }
}
