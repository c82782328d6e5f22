/*
 * Holds CanTpConnection objects and points each one's ParentElement at this collection, rather
 * than at the collection's parent, whenever it enters through Add, AddNew or Insert. AddNew builds
 * the connection with its parameterless constructor before assigning that parent.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class CanTpConnectionCollection : AutosarObjectCollection<CanTpConnection>, ICanTpConnectionCollection, IAutosarObjectCollection<CanTpConnection>, IAutosarObjectBase, IEnumerable, ISortableCollection
    {
        public CanTpConnectionCollection()
        {
        }

        public CanTpConnectionCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public void Add(CanTpConnection item)
        {
        	base.Add(item);
            item.ParentElement = this;
        }

        public CanTpConnection  AddNew()
        {
            CanTpConnection item = new CanTpConnection();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        
        public void Insert(int index, CanTpConnection item)
        {
        	base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Forwards to the collection's own Sort, so callers holding only ISortableCollection can
        /// reorder the items.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
