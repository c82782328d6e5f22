/*
 * Argument direction: 0, the default, is IN, and 1 is OUT.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwcToSwcOperationArgumentsDirectionEnum
   {
      IN = 0,
      OUT = 1,
   }
}
