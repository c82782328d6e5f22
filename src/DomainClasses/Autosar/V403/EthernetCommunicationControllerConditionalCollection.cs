namespace torneTec.DomainClasses.Autosar.V403
{
	using System;

    // ========================================================================
    // E T H E R N E T  C O M M U N I C A T I O N   C O N T R O L L E R   C O N D I T I O N A L   C O L L E C T I O N
    // ========================================================================
    /// <summary>
    /// This class implements a collection of the class <see cref="EthernetCommunicationControllerConditional">EthernetCommunicationControllerConditional</see>.
    /// </summary>
    public class EthernetCommunicationControllerConditionalCollection: torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<EthernetCommunicationControllerConditional>, IEthernetCommunicationControllerConditionalCollection, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
    {
        #region Constructors

        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetCommunicationControllerConditionalCollection"/> class.
        /// </summary>
        public EthernetCommunicationControllerConditionalCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetCommunicationControllerConditionalCollection"/> class.
        /// </summary>
		/// <param name="parent">Reference to the parent element of this object.</param>
        public EthernetCommunicationControllerConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// This method adds a new element to this collection.
        /// </summary>
        /// <param name="item">The object to be added to this collection.</param>
        public void Add(EthernetCommunicationControllerConditional item)
        {
            // ParentElement is set after the base Add and points to the collection, not to the
            // object that owns it.
            base.Add(item);
            // This replaces any parent given to the item when it was constructed.
            item.ParentElement = this;
        }

        /// <summary>
        /// This method creates and add a new element of the model to this collection.
        /// </summary>
        /// <returns>Reference of the new element of the model.</returns>
        public EthernetCommunicationControllerConditional AddNew()
        {
            // Created without a parent. The parent is set to the collection right after it is
            // added.
            EthernetCommunicationControllerConditional item = new EthernetCommunicationControllerConditional();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// This method inserts the item very first at the <code>index</code> position, shifting the others one.
        /// </summary>
        /// <param name="index">Zero-based index of the position where to insert the item.</param>
        /// <param name="item">The item to insert.</param>
        public void Insert(int index, EthernetCommunicationControllerConditional item)
        {
            // The base Insert decides how an invalid index is handled. The parent is set only if
            // the insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region Interface members

		/// <summary>
        /// Sorts the elements of the collection.
        /// </summary>
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			// The interface's Sort is routed to the collection's own public Sort.
			this.Sort();
		}

        #endregion
    }
}
