/*
 * Two resume choices: 0, the default, is CONTINUE_AT_IT_POSITION, and 1 restarts from the
 * beginning.
 */
namespace torneTec.DomainClasses.Autosar.V403
{ 
   public enum  ResumePosition
   {
      CONTINUE_AT_IT_POSITION = 0,
      START_FROM_BEGINNING = 1,
   }
}
