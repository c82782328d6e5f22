/*
 * One subtype kind, ROOT_SW_COMPOSITION_PROTOTYPE, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  RootSwCompositionPrototypeSubtypesEnum
   {
      ROOT_SW_COMPOSITION_PROTOTYPE = 0,
   }
}
