/*
 * One subtype kind, SW_COMPONENT_PROTOTYPE, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  SwComponentPrototypeSubtypesEnum
   {
      SW_COMPONENT_PROTOTYPE = 0,
   }
}
