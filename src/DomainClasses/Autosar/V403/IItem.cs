using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IItem
  public partial interface IItem : IPaginateable, IDocumentViewSelectable
  {
    // Model Attributes (Element or Reference or Aggregation) (VARIATION-POINT)     
    VariationPoint VariationPoint
    {
      // Settable, and may be null when the item is not variant-dependent.
      get;
      set;
    }
  }
    #endregion
}
