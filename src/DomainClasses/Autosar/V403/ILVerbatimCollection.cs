/*
 * Typed collection contract for LVerbatim entries with Add, a parameterless AddNew and Insert by
 * index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILVerbatimCollection
  public partial interface ILVerbatimCollection : IAutosarObjectCollection<LVerbatim>
  {
        void Add(LVerbatim item);
	    LVerbatim AddNew();
	    void Insert(int index, LVerbatim item);
  }
    #endregion
}
