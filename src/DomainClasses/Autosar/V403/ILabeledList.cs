using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILabeledList
  public partial interface ILabeledList : IPaginateable, IDocumentViewSelectable
  {
    // Model Attributes (Element or Reference or Aggregation) (INDENT-SAMPLE)     
    IndentSample IndentSample
    {
      // Settable, and may be null when no indent sample is given.
      get;
      set;
    }
    // Model Attributes (Element or Reference or Aggregation) (LABELED-ITEMS)     
    ILabeledItemCollection LabeledItems   {
      // Get-only; labeled items are edited through the returned collection.
      get;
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
