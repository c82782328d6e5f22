/*
 * A single value, REENTRANCE, numbered 0, so it is also the default.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwServiceReentranceEnum
   {
      REENTRANCE = 0,
   }
}
