/*
 * Typed collection contract for IncludedModeDeclarationGroupSet items. No short-name indexer is
 * declared here, and AddNew takes no name and returns the element type.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IIncludedModeDeclarationGroupSetCollection
  public partial interface IIncludedModeDeclarationGroupSetCollection : IAutosarObjectCollection<IncludedModeDeclarationGroupSet>
  {
        void Add(IncludedModeDeclarationGroupSet item);
	    IncludedModeDeclarationGroupSet AddNew();
	    void Insert(int index, IncludedModeDeclarationGroupSet item);
  }
    #endregion
}
