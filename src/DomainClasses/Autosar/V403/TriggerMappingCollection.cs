using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Represents the ITriggerMappingCollection.
	/// </summary>
	public class TriggerMappingCollection : AutosarObjectCollection<TriggerMapping>, ITriggerMappingCollection
	{        
		#region Constructor.
        public TriggerMappingCollection()
		{}

		public TriggerMappingCollection(IAutosarObjectBase parent) : base(parent)
		{}
        #endregion

		#region Add
		/// <summary>
		/// Adds an element to the collection.
		/// </summary>
		/// <param name="item">The item to add to the collection.</param>
		/// <remarks>Sets the ParentElement of the added element to this collection.</remarks>
		public void Add(TriggerMapping item)
		{
            // just use base implementation
            base.Add(item);
            // set parent element
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to this collection.
		/// </summary>
        public TriggerMapping AddNew()
		{
            // create and add the item
			TriggerMapping item = new TriggerMapping();
			// The item is added first and then gets this collection as its ParentElement.
			base.Add(item);
            // set parent element
            item.ParentElement = this;

            // return the added item
            return item;
		}
		#endregion

        #region Insert
        /// <summary>
        /// Insert an element at a specific index into the collection.
        /// </summary>
        /// <param name="item">The element to insert.</param>
        /// <remarks>Sets the ParentElement of the inserted element to this collection.</remarks>
        public void Insert(int index, TriggerMapping item)
        {
            // just use base implementation
            base.Insert(index, item);
            // set parent element
            item.ParentElement = this;
        }
        #endregion
    }
}
