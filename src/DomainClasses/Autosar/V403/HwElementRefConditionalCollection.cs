using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Data Model

    /// <summary>
    /// HwElementRefConditionalCollection
    /// </summary>
    public class HwElementRefConditionalCollection : AutosarObjectCollection<HwElementRefConditional>, IHwElementRefConditionalCollection, ISortableCollection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HwElementRefConditionalCollection()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent of this collection.</param>
        public HwElementRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        /// <summary>
        /// See <see cref="IAutosarObjectCollection.Add"/> for a description of this member.
        /// </summary>
        public new void Add(HwElementRefConditional item)
        {
            // Parents the item to this collection, and it stays parented there even if the caller
            // set a parent before.
            base.Add(item);

            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item of type HwElementRefConditional and inserts it into 
        /// the parent's collection.
        /// </summary>
        /// <returns>The newly created item.</returns>
        public HwElementRefConditional AddNew()
        {
            // Created without a parent; the assignment below attaches it to this collection.
            HwElementRefConditional item = new HwElementRefConditional();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectCollection.Insert"/> for a description of this member.
        /// </summary>
        public new void Insert(int index, HwElementRefConditional item)
        {
            // Any valid index works, and the item gets this collection as its parent the same way
            // as with Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// See <see cref="ISortableCollection.Sort"/> for a description of this member.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Sends the interface call to the collection's own Sort.
            this.Sort();
        }
    }

    #endregion // Data Model
}
