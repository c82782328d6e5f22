/*
 * Three access levels: 0 is NOT_ACCESSIBLE, the default, 1 is READ_ONLY and 2 is READ_WRITE.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwCalibrationAccessEnum
   {
      NOT_ACCESSIBLE = 0,
      READ_ONLY = 1,
      READ_WRITE = 2,
   }
}
