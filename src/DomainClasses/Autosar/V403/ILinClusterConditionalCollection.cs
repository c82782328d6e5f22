/*
 * Typed collection contract for LinClusterConditional entries. ILinCluster exposes one as
 * LinClusterVariants.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinClusterConditionalCollection
  public partial interface ILinClusterConditionalCollection : IAutosarObjectCollection<LinClusterConditional>
  {
        void Add(LinClusterConditional item);
	    LinClusterConditional AddNew();
	    void Insert(int index, LinClusterConditional item);
  }
    #endregion
}
