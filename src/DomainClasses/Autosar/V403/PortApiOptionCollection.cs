using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Port specific communication API configuration.
    /// </summary>
    public class PortApiOptionCollection : AutosarObjectCollection<PortApiOption>, IPortApiOptionCollection, ISortableCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PortApiOptionCollection"/> class.
        /// </summary>
        public PortApiOptionCollection()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PortApiOptionCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PortApiOptionCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds the specified item to the collection.
        /// </summary>
        /// <param name="item">The item.</param>
        public new void Add(PortApiOption item)
        {
            // Re-parenting happens after the base Add, so the collection's entries always point
            // back to it.
            base.Add(item); 
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of type 'PortApiOption',
        /// initializes it and adds it to the collection of PortApiOptionCollection.
        /// </summary>
        /// <returns></returns>
        public PortApiOption AddNew()
        {
            // AddNew creates the option without a parent and then makes this collection its
            // parent.
            PortApiOption item = new PortApiOption();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts the specified item at the given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public new void Insert(int index, PortApiOption item)
        {
            // An inserted item is re-parented the same way as one that is added.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts this instance.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The sort goes through each option's CompareTo, which orders the options by their
            // port reference.
            Sort();
        }
    }
}
