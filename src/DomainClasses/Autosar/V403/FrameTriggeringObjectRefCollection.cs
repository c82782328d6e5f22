namespace torneTec.DomainClasses.Autosar.V403
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class represents a collection of <see cref="FrameTriggeringObjectRef"/> object.
    /// </summary>
    [Serializable]
    public class FrameTriggeringObjectRefCollection : AutosarObjectCollection<FrameTriggeringObjectRef>, IFrameTriggeringObjectRefCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FrameTriggeringObjectRefCollection"/> class.
        /// </summary>
        public FrameTriggeringObjectRefCollection()
            :
            base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameTriggeringObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent"></param>
        public FrameTriggeringObjectRefCollection(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Adds an item to the collection and this object becomes the parent of the added object (for read operations).
        /// </summary>
        /// <param name="item">Item to be added.</param>
        public void Add(FrameTriggeringObjectRef item)
        {
            // The item keeps whatever Dest and target it already had; only its parent link
            // changes.
            base.Add(item);
            // This collection becomes the parent, not the object that owns the collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object to the collection and this object becomes the parent of the added object.
        /// </summary>
        /// <returns>New object.</returns>
        public FrameTriggeringObjectRef AddNew()
        {
            // The new item has no target until one is assigned, and its Dest is the enum default.
            var newItem = new FrameTriggeringObjectRef();
            base.Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        /// <summary>
        /// Inserts an item to the collection and this object becomes the parent of the inserted object (for read operations).
        /// </summary>
        /// <param name="index">0-based index of the position to be inserted into.</param>
        /// <param name="item">Item to be inserted.</param>
        public void Insert(int index, FrameTriggeringObjectRef item)
        {
            base.Insert(index, item);
            // Insert follows the same rules for the index range as the base collection, and the
            // parent is set only after a successful insert.
            item.ParentElement = this;
        }
    }
}
