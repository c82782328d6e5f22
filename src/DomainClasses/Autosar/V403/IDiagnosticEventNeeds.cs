/*
 * Diagnostic event needs built on the capability element, adding PTO status, a debounce algorithm
 * choice, a DTC kind enum with its Has flag, and a DTC number string.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDiagnosticEventNeeds : IDiagnosticCapabilityElement
   {
// Attributes
// Child entities
      string ConsiderPtoStatus {get; set;}
      IDiagnosticEventNeeds_DiagEventDebounceAlgorithm DiagEventDebounceAlgorithm {get; set;}
      DtcKindEnum DtcKind {get; set;}
      bool HasDtcKind {get; set;}
      string DtcNumber {get; set;}
      /// <summary>
      /// The main inhibiting function reference is a single getter-only object reference, while
      /// secondary ones sit in a getter-only collection edited in place.
      /// </summary>
      FunctionInhibitionNeedsObjectRef InhibitingFidRef {get;}
      IFunctionInhibitionNeedsObjectRefCollection InhibitingSecondaryFidRefs {get;}
// Constraints
   }
}
