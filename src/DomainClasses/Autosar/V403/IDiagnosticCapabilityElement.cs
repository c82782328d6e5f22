/*
 * Identifiable diagnostic capability carrying a getter-only list of audience enums, plus
 * diagnostic requirement and security access level strings; the diagnostic needs types below build
 * on it.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDiagnosticCapabilityElement : IIdentifiable
   {
// Attributes
// Child entities
      System.Collections.Generic.IList<DiagnosticAudienceEnum> Audiences {get;}
      string DiagRequirement {get; set;}
      string SecurityAccessLevel {get; set;}
// Constraints
   }
}
