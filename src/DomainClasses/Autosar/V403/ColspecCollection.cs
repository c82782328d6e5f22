namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection for elements of type <see cref="IColspec"/>.
    /// </summary>
    public class ColspecCollection : AutosarObjectCollection<Colspec>, IColspecCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ColspecCollection"/> class.
        /// </summary> 
        public ColspecCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColspecCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent object that contains this collection.</param>
        public ColspecCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds an element to collection. 
        /// </summary>
        /// <param name="item">The item being added.</param>
        public void Add(Colspec item)
        {
            // The item is stored first and then given this collection as its parent; the order
            // matches the other collections.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new element to collection. 
        /// </summary>
        /// <returns>The added element.</returns>
        public Colspec AddNew()
        {
            // The new element is created, added and parented here, so callers never see one
            // without its owner.
            Colspec addedColspec = new Colspec();
            base.Add(addedColspec);
            addedColspec.ParentElement = this;
            return addedColspec;
        }

        /// <summary>
        /// Inserts an element into collection at the specified index. 
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted. </param>
        /// <param name="item">The item being inserted.</param>
        public new void Insert(int index, Colspec item)
        {
            // This hides the base Insert so the parent link is set; calls made through the base
            // type do not set it.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
