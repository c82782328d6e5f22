namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Represents a set of <see cref="LinSlaveConditional"/> instances.
    /// </summary>
    public class LinSlaveConditionalCollection : AutosarObjectCollection<LinSlaveConditional>, torneTec.DomainClasses.Autosar.V403.ILinSlaveConditionalCollection
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlaveConditionalCollection"/> class. 
        /// </summary>
        public LinSlaveConditionalCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlaveConditionalCollection"/> class with the specified parent element. 
        /// </summary>
        /// <param name="parent">The parent element of this instance.</param>
        public LinSlaveConditionalCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Adds an element to the collection. The element cannot be null and it cannot already exist 
        /// in the collection.
        /// </summary>
        /// <param name="item">The item to add to the collection.</param>
        public void Add(LinSlaveConditional item)
        {
            // ParentElement is set only after base.Add succeeds. If the add throws, the item's
            // parent is left unchanged.
            base.Add(item);
            // Items point at the collection, not at the LinSlave, as their parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new instance of the <see cref="LinSlaveConditional"/> class.
        /// </summary>
        /// <returns>The newly created instance of the <see cref="LinSlaveConditional"/> class.</returns>
        public LinSlaveConditional AddNew()
        {
            // The new item gets the collection as its parent, the same as items given to Add.
            LinSlaveConditional linSlaveConditional = new LinSlaveConditional();
            base.Add(linSlaveConditional);
            linSlaveConditional.ParentElement = this;
            return linSlaveConditional;
        }

        /// <summary>
        /// Inserts an item into the collection at the specified index. 
        /// </summary>
        /// <param name="index">The zero-based index at which <i>item</i> should be inserted.</param>
        /// <param name="item">The item to insert into the collection.</param>
        public void Insert(int index, LinSlaveConditional item)
        {
            // The parent is set only after the insert succeeds. An out-of-range index leaves the
            // item unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
