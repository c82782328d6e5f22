/*
 * Diagnostic routine needs built on the capability element, with a routine type enum paired with
 * its Has flag and a routine identifier number string.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDiagnosticRoutineNeeds : IDiagnosticCapabilityElement
   {
// Attributes
// Child entities
      DiagnosticRoutineTypeEnum DiagRoutineType {get; set;}
      bool HasDiagRoutineType {get; set;}
      string RidNumber {get; set;}
// Constraints
   }
}
