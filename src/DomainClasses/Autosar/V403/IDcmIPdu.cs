using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Diagnostic PDU, whose PDU type is optional.
   /// </summary>
   public interface IDcmIPdu : IPdu
   {
// Attributes
      ///<summary>
      ///specify the type of the diag pdu</summary>
      DiagPduType DiagPduType {get; set;}
      /// <summary>
      /// False means no diagnostic PDU type is present.
      /// </summary>
      bool HasDiagPduType {get; set;}
// Child entities
// Constraints
   }
}
