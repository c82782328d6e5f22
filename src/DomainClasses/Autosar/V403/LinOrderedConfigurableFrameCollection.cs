using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents a collection of <see cref="LinOrderedConfigurableFrame"/>.
    /// </summary>
    public class LinOrderedConfigurableFrameCollection : AutosarObjectCollection<LinOrderedConfigurableFrame>, ILinOrderedConfigurableFrameCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LinOrderedConfigurableFrameCollection"/> class.
        /// </summary>
        public LinOrderedConfigurableFrameCollection() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinOrderedConfigurableFrameCollection"/> class.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public LinOrderedConfigurableFrameCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        /// <param name="item">New item.</param>
        public void Add(LinOrderedConfigurableFrame item)
        {
            // Setting the parent after adding means an item moved here from another collection
            // points to this one from then on.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new item to the collection.
        /// </summary>
        /// <returns>New item.</returns>
        public LinOrderedConfigurableFrame AddNew()
        {
            // Built without a parent; the assignment below gives it this collection as its parent.
            LinOrderedConfigurableFrame item = new LinOrderedConfigurableFrame();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The index to insert at.</param>
        /// <param name="item">The element to insert.</param>
        public void Insert(int index, LinOrderedConfigurableFrame item)
        {
            // Like Add, Insert re-parents the item, so every element has this collection as its
            // parent whatever its position.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
