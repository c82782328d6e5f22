/*
 * Typed collection contract for Item entries with Add, a parameterless AddNew and index-based
 * Insert.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IItemCollection
  public partial interface IItemCollection : IAutosarObjectCollection<Item>
  {
        void Add(Item item);
	    Item AddNew();
	    void Insert(int index, Item item);
  }
    #endregion
}
