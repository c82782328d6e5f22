/*
 * Runtime environment event tied to received data, identified through a settable variable instance
 * reference, DataIref.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataReceivedEvent : IRteEvent
   {
// Attributes
// Child entities
      RVariableInAtomicSwcInstanceRef DataIref {get; set;}
// Constraints
   }
}
