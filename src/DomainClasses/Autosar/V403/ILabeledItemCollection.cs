/*
 * Typed collection contract for LabeledItem entries. ILabeledList exposes one as its getter-only
 * LabeledItems property.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILabeledItemCollection
  public partial interface ILabeledItemCollection : IAutosarObjectCollection<LabeledItem>
  {
        void Add(LabeledItem item);
	    LabeledItem AddNew();
	    void Insert(int index, LabeledItem item);
  }
    #endregion
}
