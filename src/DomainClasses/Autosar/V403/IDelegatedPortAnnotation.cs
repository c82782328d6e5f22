/*
 * General annotation on a delegated port that records a SignalFanEnum value, paired with a
 * HasSignalFan flag marking whether it is set.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDelegatedPortAnnotation : IGeneralAnnotation
   {
// Attributes
// Child entities
      SignalFanEnum SignalFan {get; set;}
      bool HasSignalFan {get; set;}
// Constraints
   }
}
