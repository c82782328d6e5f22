/*
 * Describes cyclic timing through two settable TimeRangeType children, one for the time offset and
 * one for the time period.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICyclicTiming : IAutosarObject
   {
// Attributes
// Child entities
      TimeRangeType TimeOffset {get; set;}
      TimeRangeType TimePeriod {get; set;}
// Constraints
   }
}
