using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents a collection of <see cref="LinMasterConditional"/>.
    /// </summary>
    public class LinMasterConditionalCollection : AutosarObjectCollection<LinMasterConditional>, ILinMasterConditionalCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LinMasterConditionalCollection"/> class.
        /// </summary>
        public LinMasterConditionalCollection() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinMasterConditionalCollection"/> class.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public LinMasterConditionalCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        /// <param name="item">New item.</param>
        public void Add(LinMasterConditional item)
        {
            // The parent is reassigned after insertion, overriding any parent that was passed when
            // the item was constructed.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new item to the collection.
        /// </summary>
        /// <returns>New item.</returns>
        public LinMasterConditional AddNew()
        {
            // Built without a parent; the ParentElement assignment below supplies it.
            LinMasterConditional item = new LinMasterConditional();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The index to insert at.</param>
        /// <param name="item">The element to insert.</param>
        public void Insert(int index, LinMasterConditional item)
        {
            // Like Add, Insert re-parents the item to this collection, so every element ends up
            // with the same parent however it was added.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
