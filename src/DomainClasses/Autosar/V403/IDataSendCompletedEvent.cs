/*
 * Runtime environment event whose source variable access is named by the getter-only
 * EventSourceRef object reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataSendCompletedEvent : IRteEvent
   {
// Attributes
// Child entities
      VariableAccessObjectRef EventSourceRef {get;}
// Constraints
   }
}
