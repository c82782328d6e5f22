/*
 * Filter settings for data: a DataFilterType enum paired with a HasDataFilterType flag, plus mask,
 * bounds, offset, period and X values all kept as strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataFilter : IAutosarObject
   {
// Attributes
// Child entities
      DataFilterTypeEnum DataFilterType {get; set;}
      /// <summary>
      /// When HasDataFilterType is false, the DataFilterType enum holds no meaningful choice and
      /// should not be read as one.
      /// </summary>
      bool HasDataFilterType {get; set;}
      string Mask {get; set;}
      string Max {get; set;}
      string Min {get; set;}
      string Offset {get; set;}
      string Period {get; set;}
      string X {get; set;}
// Constraints
   }
}
