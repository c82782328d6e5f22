/*
 * Two protocols: 0, the default, is TCP, and 1 is UDP.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SoAdProtocolType
   {
      TCP = 0,
      UDP = 1,
   }
}
