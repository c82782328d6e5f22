using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinClusterConditional
  public partial interface ILinClusterConditional : ICommunicationClusterContent
  {
    // Model Attributes (Element or Reference or Aggregation) (VARIATION-POINT)     
    VariationPoint VariationPoint
    {
      // Settable, and may be null when the variant is unconditional.
      get;
      set;
    }
  }
    #endregion
}
