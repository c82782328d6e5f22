namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection for elements of type <see cref="ICollectableElementObjectRef"/>.
    /// </summary>
    public class CollectableElementObjectRefCollection : AutosarObjectCollection<CollectableElementObjectRef>, ICollectableElementObjectRefCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectableElementObjectRefCollection"/> class.
        /// </summary> 
        public CollectableElementObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectableElementObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent object that contains this collection.</param>
        public CollectableElementObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds an element to collection. 
        /// </summary>
        /// <param name="item">The item being added.</param>
        public void Add(CollectableElementObjectRef item)
        {
            // The parent link is set only after the base add, so if the base rejects the item its
            // parent is left unchanged.
            base.Add(item);
            // Every entry added through this collection points back to the collection, which keeps
            // the model tree walkable upward.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new element to collection. 
        /// </summary>
        /// <returns>The added element.</returns>
        public CollectableElementObjectRef AddNew()
        {
            // AddNew always creates a fresh element with no prior parent, so its only owner is
            // this collection.
            CollectableElementObjectRef addedCollectableElementObjectRef = new CollectableElementObjectRef();
            base.Add(addedCollectableElementObjectRef);
            addedCollectableElementObjectRef.ParentElement = this;
            return addedCollectableElementObjectRef;
        }

        /// <summary>
        /// Inserts an element into collection at the specified index. 
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted. </param>
        /// <param name="item">The item being inserted.</param>
        public new void Insert(int index, CollectableElementObjectRef item)
        {
            // This hides the base Insert so that inserted items also get their parent link; a call
            // made through a base-typed reference would skip that step.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
