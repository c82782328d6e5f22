/*
 * Declares typed Add, parameterless AddNew and index-based Insert for IncludedDataTypeSet items on
 * top of the shared AUTOSAR object collection contract.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IIncludedDataTypeSetCollection
  public partial interface IIncludedDataTypeSetCollection : IAutosarObjectCollection<IncludedDataTypeSet>
  {
        void Add(IncludedDataTypeSet item);
	    IncludedDataTypeSet AddNew();
	    void Insert(int index, IncludedDataTypeSet item);
  }
    #endregion
}
