using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinCluster
  public partial interface ILinCluster : IPackageableElement
  {
    // Model Attributes (Element or Reference or Aggregation) (LIN-CLUSTER-VARIANTS)     
    ILinClusterConditionalCollection LinClusterVariants   {
      // Variants sit in an ordered collection with no name lookup.
      get;
    }
  }
    #endregion
}
