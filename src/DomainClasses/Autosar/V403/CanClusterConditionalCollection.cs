using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection of cluster variants that keeps each variant's ParentElement pointing at this
	/// collection.
	/// </summary>
	public class CanClusterConditionalCollection: AutosarObjectCollection<CanClusterConditional>, ICanClusterConditionalCollection, ISortableCollection
	{
        /// <summary>
        /// Initializes a new instance of the CanClusterConditionalCollection class.
        /// To make this instance accessible in the underlying object model, the ParentElement property is set to null.
        /// </summary>
        public CanClusterConditionalCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CanClusterConditionalCollection class and specifies the parent object.
        /// To make this instance accessible in the underlying object model, the ParentElement property is set to the owner.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public CanClusterConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
		{
        }

        /// <summary>
        /// Appends an item of type CanClusterConditional to the collection. 
        /// The ParentElement property of this item is set to the owner.
        /// </summary>
        /// <param name="item">Item of type CanClusterConditional to be added.</param>
        public void Add(CanClusterConditional item)
        {
            // The parent link points at the collection, not the owning cluster; null items throw
            // after being added.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Appends a new item of type CanClusterConditional to the collection. 
        /// The ParentElement property of this item is set to the owner.
        /// </summary>
        /// <returns>New item of type CanClusterConditional.</returns>
        public CanClusterConditional AddNew()
        {
            // Built without a parent, which is set right after adding.
            CanClusterConditional item = new CanClusterConditional();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified position and sets its owner.
        /// The ParentElement property is set to the owner.
        /// </summary>
        /// <param name="index">The position within this collection where the item will be inserted.</param>
        /// <param name="item">The item to be inserted into the collection.</param>
        public void Insert(int index, CanClusterConditional item)
        {
            // Items inserted by index get the same parent as appended ones.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the collection using the Autosar object model sorting information.
        /// </summary>
		void ISortableCollection.Sort()
		{
			// Routes the interface call to the collection's own Sort, which uses the object
			// model's sort information.
			this.Sort();
		}
	}
}
