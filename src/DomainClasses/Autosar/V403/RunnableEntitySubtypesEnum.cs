/*
 * One subtype kind, RUNNABLE_ENTITY, numbered 0, so it is also the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  RunnableEntitySubtypesEnum
   {
      RUNNABLE_ENTITY = 0,
   }
}
