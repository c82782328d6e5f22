using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILabeledItem
  public partial interface ILabeledItem : IPaginateable, IDocumentViewSelectable
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: help-entry)
    string HelpEntry
    {
      // The help entry is free text and is not checked.
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (ITEM-LABEL)     
    MultiLanguageOverviewParagraph ItemLabel
    {
      // Settable, and may be null when the item has no label.
      get;
      set;
    }
    // Model Attributes (Element or Reference or Aggregation) (VARIATION-POINT)     
    VariationPoint VariationPoint
    {
      get;
      set;
    }
  }
    #endregion
}
