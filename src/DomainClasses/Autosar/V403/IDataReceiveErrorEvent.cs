/*
 * Runtime environment event that names the data it concerns through a settable variable instance
 * reference, DataIref.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataReceiveErrorEvent : IRteEvent
   {
// Attributes
// Child entities
      RVariableInAtomicSwcInstanceRef DataIref {get; set;}
// Constraints
   }
}
