using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Data Model

    /// <summary>
    /// HwElementConnectorCollection
    /// </summary>
    public class HwElementConnectorCollection : AutosarObjectCollection<HwElementConnector>, IHwElementConnectorCollection, ISortableCollection
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HwElementConnectorCollection()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent of this collection.</param>
        public HwElementConnectorCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }

        /// <summary>
        /// See <see cref="IAutosarObjectCollection.Add"/> for a description of this member.
        /// </summary>
        public new void Add(HwElementConnector item)
        {
            // Re-parents the item to this collection, not to the owner object, after adding it.
            base.Add(item);

            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item of type HwElementConnector and inserts it into 
        /// the parent's collection.
        /// </summary>
        /// <returns>The newly created item.</returns>
        public HwElementConnector AddNew()
        {
            // Built with no parent argument; the ParentElement assignment below attaches it
            // instead.
            HwElementConnector item = new HwElementConnector();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectCollection.Insert"/> for a description of this member.
        /// </summary>
        public new void Insert(int index, HwElementConnector item)
        {
            // Insert follows the Add rule: the item is owned by this collection once inserted.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// See <see cref="ISortableCollection.Sort"/> for a description of this member.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit interface method lets ISortableCollection callers reach the class's own
            // Sort.
            this.Sort();
        }
    }

    #endregion // Data Model
}
