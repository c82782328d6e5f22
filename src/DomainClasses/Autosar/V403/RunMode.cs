/*
 * Two run modes: 0, the default, is RUN_CONTINUOUS, and 1 is RUN_ONCE.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  RunMode
   {
      RUN_CONTINUOUS = 0,
      RUN_ONCE = 1,
   }
}
