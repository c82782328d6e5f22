using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection that sets each inserted IPduTiming's ParentElement to the collection itself.
    /// </summary>
    public class IPduTimingCollection : AutosarObjectCollection<IPduTiming>, IIPduTimingCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduTimingCollection() : base()
        {
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object.</param>
        public IPduTimingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public void Add(IPduTiming item)
        {
            base.Add(item);
            // The parent is set after the base add. The item's previous parent link is
            // overwritten.
            item.ParentElement = this;
        }


        /// <summary>
        /// Creates a new instance of type IPduTiming, adds it to the collection and returns the reference to the created instance.
        /// </summary>
        /// <returns>The created instance.</returns>
        public IPduTiming AddNew()
        {
            // Same as Add with a fresh item. The new item starts with no delay set and null
            // children.
            IPduTiming item = new IPduTiming();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }


        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to add.</param>
        public void Insert(int index, IPduTiming item)
        {
            base.Insert(index, item);
            // Like Add, the parent link is set after the base insert at the given zero-based
            // index.
            item.ParentElement = this;
        }

        #endregion
    }
}
