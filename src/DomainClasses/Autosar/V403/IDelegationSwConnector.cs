/*
 * Software connector that delegates between an inner port, given by a settable instance reference,
 * and an outer port, given by a getter-only object reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDelegationSwConnector : ISwConnector
   {
// Attributes
// Child entities
      IDelegationSwConnector_InnerPortIref InnerPortIref {get; set;}
      PortPrototypeObjectRef OuterPortRef {get;}
// Constraints
      PPortInCompositionInstanceRef PPortInCompositionInstanceRef { get; }
      RPortInCompositionInstanceRef RPortInCompositionInstanceRef { get; }
   }
}
