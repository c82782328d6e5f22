namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection of AliasNameAssignment.
    /// </summary>
    /// <remarks>
    /// <para>This class is generated from the AUTOSAR meta-model.</para>
    /// </remarks>
    public class AliasNameAssignmentCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<AliasNameAssignment>, IAliasNameAssignmentCollection, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
    {
        #region Constructors

        /// <summary>
        /// The default constructor of AliasNameAssignmentCollection.
        /// </summary>
        public AliasNameAssignmentCollection()
        {
        }

        /// <summary>
        /// Constructor with a reference parameter.
        /// </summary>
        /// <param name="parent">The reference to the parent object.</param>
        public AliasNameAssignmentCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Add a new AliasNameAssignment to the collection.
        /// </summary>
        /// <param name="item">The object to be added to the end of the AliasNameAssignmentCollection.</param>
        public void Add(AliasNameAssignment item)
        {
            // The parent link is set after the base add, so a failing add leaves the item's parent
            // unchanged; a null item would fail on this line.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds AliasNameAssignment a new instance of.
        /// </summary>
        /// <returns>Returns the newly added object.</returns>
        public AliasNameAssignment AddNew()
        {
            // The new item is created without a parent and linked here, so every item created
            // through this method ends up owned by this collection.
            AliasNameAssignment item = new AliasNameAssignment();
            base.Add(item);
            item.ParentElement = this;

            return item;
        }

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <param name="index">The index where to add the element.</param>
        /// <param name="item">The element to be added.</param>
        public void Insert(int index, AliasNameAssignment item)
        {
            // Inserted items get the same parent link as added ones, so ownership does not depend
            // on which method placed the item.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts this collection.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the class's own Sort so callers holding
            // only the sortable interface can reorder the items.
            Sort();
        }
        #endregion
    }
}
