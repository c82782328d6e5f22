namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    #region J1939TpNodeObjectRefCollection
    /// <summary>
    /// An ordered list of references to J1939 TP nodes. It has no short-name indexer, because
    /// references carry no short name of their own.
    /// </summary>
    public class J1939TpNodeObjectRefCollection : AutosarObjectCollection<J1939TpNodeObjectRef>, IJ1939TpNodeObjectRefCollection, ISortableCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNodeObjectRefCollection"/> class.
        /// </summary>
        public J1939TpNodeObjectRefCollection()
            : base()
        {
        } // End of J1939TpNodeObjectRefCollection

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNodeObjectRefCollection"/> class.
        /// </summary>
        public J1939TpNodeObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        } // End of J1939TpNodeObjectRefCollection

        #endregion

        #region Methods

        /// <summary>
        /// Add new element to collection.
        /// </summary>
        /// <param name="item">The element.</param>
        public void Add(J1939TpNodeObjectRef item)
        {
            base.Add(item);
            // Re-parenting ties the reference to this collection, so an item added to a second
            // collection ends up with the last one as its parent.
            item.ParentElement = this;
        } // End of Add

        /// <summary>
        ///  Add new element to collection.
        /// </summary>
        /// <returns>The created element.</returns>
        public J1939TpNodeObjectRef AddNew()
        {
            // The new reference has no target path and the default Dest value. The caller has to
            // fill it in before it is written.
            J1939TpNodeObjectRef item = new J1939TpNodeObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        } // End of AddNew

        /// <summary>
        /// Inserts a new element into collection.
        /// </summary>
        /// <param name="index">The insertion index.</param>
        /// <param name="item">The element.</param>
        public void Insert(int index, J1939TpNodeObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        } // End of Insert
        #endregion
        #region ISortableCollection implementation
        void ISortableCollection.Sort()
        {
            this.Sort();
        } // End of ISortableCollection.Sort() 
        #endregion
    } // End of Class J1939TpNodeObjectRefCollecton
    #endregion
} // End of namespace torneTec.DomainClasses.Autosar.V403
