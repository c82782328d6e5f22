using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    // Class PhysicalChannelObjectRefCollection
    /// <summary>
    /// Collection class for PhysicalChannelObjectRef objects.
    /// </summary>
    public class PhysicalChannelObjectRefCollection : AutosarObjectCollection<PhysicalChannelObjectRef>, IPhysicalChannelObjectRefCollection, ISortableCollection
    {
        #region Construction

        /// <summary>
        /// A plain list of channel references, each of which is re-parented to this collection on
        /// Add, AddNew and Insert.
        /// </summary>
        public PhysicalChannelObjectRefCollection() : base() {}

        public PhysicalChannelObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}

        #endregion Construction

        /// <summary>
        /// Adds a new PhysicalChannelObjectRef object to the collection.
        /// </summary>       
        /// <param name="item">PhysicalChannelObjectRef object to be added.</param>
        public void Add(PhysicalChannelObjectRef item)
        {
            Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a newly created PhysicalChannelObjectRef object to the collection.
        /// </summary>       
        /// <returns>Newly created PhysicalChannelObjectRef object</returns>
        public PhysicalChannelObjectRef AddNew()
        {
            PhysicalChannelObjectRef item = new PhysicalChannelObjectRef();
            Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts an PhysicalChannelObjectRef object at a given index.
        /// </summary>       
        /// <param name="index">Given index in list.</param>
        /// <param name="item">PhysicalChannelObjectRef object to be inserted.</param>
        public void Insert(int index, PhysicalChannelObjectRef item)
        {
            Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        #region ISortableCollection Members

        /// <summary>
        /// The explicit interface member forwards to the inherited Sort so sorting callers do not
        /// need the concrete type.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }

        #endregion
    }
}
