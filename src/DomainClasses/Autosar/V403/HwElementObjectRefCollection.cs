using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Data Model

    /// <summary>
    /// HwElementObjectRefCollection
    /// </summary>
    public class HwElementObjectRefCollection : AutosarObjectCollection<HwElementObjectRef>, IHwElementObjectRefCollection, ISortableCollection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HwElementObjectRefCollection()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent of this collection.</param>
        public HwElementObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        /// <summary>
        /// See <see cref="IAutosarObjectCollection.Add"/> for a description of this member.
        /// </summary>
        public new void Add(HwElementObjectRef item)
        {
            // The collection, not the connector, becomes the parent of the item.
            base.Add(item);

            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item of type HwElementObjectRef and inserts it into 
        /// the parent's collection.
        /// </summary>
        /// <returns>The newly created item.</returns>
        public HwElementObjectRef AddNew()
        {
            // Created without a parent and attached to this collection through ParentElement.
            HwElementObjectRef item = new HwElementObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectCollection.Insert"/> for a description of this member.
        /// </summary>
        public new void Insert(int index, HwElementObjectRef item)
        {
            // The inserted item is re-parented to this collection in the same way as with Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// See <see cref="ISortableCollection.Sort"/> for a description of this member.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }

    #endregion // Data Model
}
