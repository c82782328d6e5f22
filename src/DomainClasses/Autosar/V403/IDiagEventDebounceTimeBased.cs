using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403.Schema;
using torneTec.DomainClasses.Autosar.V403.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Debouncing by time, where each threshold is optional.
   /// </summary>
   public interface IDiagEventDebounceTimeBased : IIdentifiable
   {
// Attributes
// Child entities
      double TimeFailedThreshold {get; set;}
      /// <summary>
      /// False means no failed threshold is present, so TimeFailedThreshold should not be read.
      /// </summary>
      bool HasTimeFailedThreshold {get; set;}
      double TimePassedThreshold {get; set;}
      bool HasTimePassedThreshold {get; set;}
// Constraints
   }
}
