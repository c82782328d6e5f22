namespace torneTec.DomainClasses.Autosar.V403
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class represents a collection of <see cref="FramePortObjectRef"/> object.
    /// </summary>
    [Serializable]
    public class FramePortObjectRefCollection : AutosarObjectCollection<FramePortObjectRef>, IFramePortObjectRefCollection, ISortableCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FramePortObjectRefCollection"/> class.
        /// </summary>
        public FramePortObjectRefCollection()
            :
            base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePortObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent"></param>
        public FramePortObjectRefCollection(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Adds an item to the collection and this object becomes the parent of the added object (for read operations).
        /// </summary>
        /// <param name="item">Item to be added.</param>
        public void Add(FramePortObjectRef item)
        {
            // The parent is set after the base add, so an item the base rejects keeps its old
            // parent.
            base.Add(item);
            // A null item passes to the base first and then fails when its parent is set.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object to the collection and this object becomes the parent of the added object.
        /// </summary>
        /// <returns>New object.</returns>
        public FramePortObjectRef AddNew()
        {
            // The new reference starts with the default Dest and no target.
            var newItem = new FramePortObjectRef();
            base.Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        /// <summary>
        /// Inserts an item to the collection and this object becomes the parent of the inserted object (for read operations).
        /// </summary>
        /// <param name="index">0-based index of the position to be inserted into.</param>
        /// <param name="item">Item to be inserted.</param>
        public void Insert(int index, FramePortObjectRef item)
        {
            base.Insert(index, item);
            // An inserted item takes this collection as its parent in the same way as an added
            // one.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the objects in the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the collection's own Sort so that callers
            // holding only the interface can sort it.
            this.Sort();
        }
    }
}
