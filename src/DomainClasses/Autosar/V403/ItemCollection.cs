/*
 * Holds Item objects; Add, AddNew and Insert each set the item's parent to this collection itself,
 * not to the object that owns the collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ItemCollection : AutosarObjectCollection<Item>, IItemCollection 
    {
        #region Constructor

        public ItemCollection()
        {
        }
    
        public ItemCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Public Methods

        public void Add(Item item)
        {
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }
        public Item AddNew()
        {
            // The item is built with the parameterless constructor, so its only parent link is the
            // assignment made after it is added.
            var item = new Item();
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            return item;
        }
        public void Insert(int index, Item item)
        {
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
        #endregion
    }
    
}
