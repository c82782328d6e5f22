/*
 * Describes one scale of a computation: its naming and documentation, the mask, a lower and an
 * upper limit, an inverse constant value and a variation point. Limits and a CompuConst choice
 * item can also be built through the Create methods, while A2LDisplayText has a default body that
 * always returns null for this model.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICompuScale : IAutosarObject
   {
// Attributes
// Child entities
      string ShortLabel {get; set;}
      string Symbol {get; set;}
      MultiLanguageOverviewParagraph Desc {get; set;}
      string Mask {get; set;}
      /// <summary>
      /// Each limit can be assigned directly or produced by the matching Create method declared
      /// below.
      /// </summary>
      Limit LowerLimit {get; set;}
      Limit UpperLimit {get; set;}
      CompuConst CompuInverseValue {get; set;}
      VariationPoint VariationPoint {get; set;}
// Constraints
      Limit CreateLowerLimit();
      Limit CreateUpperLimit();
      CompuConst CreateChoiceItemAsCompuConst();
      ICompuScale_ChoiceItem ChoiceItem { get; }
      /// <summary>A2LDisplayText (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
      string A2LDisplayText { get { return null; } }
   }
}
