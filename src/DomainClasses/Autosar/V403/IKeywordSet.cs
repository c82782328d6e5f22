using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IKeywordSet
  public partial interface IKeywordSet : IPackageableElement
  {
    // Model Attributes (Element or Reference or Aggregation) (KEYWORDS)     
    IKeywordCollection Keywords   {
      // Get-only; keywords are added through the returned collection.
      get;
    }
  }
    #endregion
}
