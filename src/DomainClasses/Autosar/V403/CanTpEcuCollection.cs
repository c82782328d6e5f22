/*
 * Keeps CanTpEcu items and sets each one's ParentElement to this collection when it is added,
 * created with AddNew, or inserted at an index. The explicit ISortableCollection.Sort forwards to
 * the collection's own Sort, so callers holding only that interface can reorder the items.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class CanTpEcuCollection : AutosarObjectCollection<CanTpEcu>, ICanTpEcuCollection, IAutosarObjectCollection<CanTpEcu>, IAutosarObjectBase, IEnumerable, ISortableCollection
    {
        public CanTpEcuCollection()
        {
        }

        public CanTpEcuCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public void Add(CanTpEcu item)
        {
        	base.Add(item);
            item.ParentElement = this;
        }

        public CanTpEcu  AddNew()
        {
            CanTpEcu item = new CanTpEcu();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        
        public void Insert(int index, CanTpEcu item)
        {
        	base.Insert(index, item);
            item.ParentElement = this;
        }
        
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
