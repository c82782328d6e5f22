/*
 * Diagnostic IO control needs built on the capability element, holding a DID number and two
 * support switches, all kept as strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDiagnosticIoControlNeeds : IDiagnosticCapabilityElement
   {
// Attributes
// Child entities
      string DidNumber {get; set;}
      string FreezeCurrentStateSupported {get; set;}
      string ShortTermAdjustmentSupported {get; set;}
// Constraints
   }
}
