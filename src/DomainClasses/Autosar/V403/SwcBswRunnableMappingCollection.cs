using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Class representing a collection of 'SWC-BSW-RUNNABLE-MAPPING' elements.
	/// </summary>
	/// <remarks>
	/// Mapping of a RunnableEntity of the SwcBswMapping.
	/// </remarks>
	public class SwcBswRunnableMappingCollection :
AutosarObjectCollection<SwcBswRunnableMapping>,
	ISwcBswRunnableMappingCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public SwcBswRunnableMappingCollection()
		{

		}

		/// <summary>
		/// Items added through Add, AddNew or Insert get this collection as their ParentElement,
		/// not the parent passed here.
		/// </summary>
		public SwcBswRunnableMappingCollection(IAutosarObjectBase parent)
			: base(parent)
		{

		}

		#region Methods, Add()
		/// <summary>
		/// Adds an item.
		/// </summary>
		/// <param name="item">Item to add.</param>
		public new void Add(SwcBswRunnableMapping item)		{
			base.Add(item);
			// Parent is set after the base add, so a rejected add leaves the item's parent
			// unchanged.
			item.ParentElement = this;
		}
		#endregion

		#region Method, AddNew()
        /// <summary>
        /// Creates a new item.
        /// </summary>
        public SwcBswRunnableMapping AddNew()
        {
            // Created without a parent and then linked to this collection, so the item's parent is
            // always the collection.
            SwcBswRunnableMapping item = new SwcBswRunnableMapping();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        #endregion

		#region Method, Insert()
		/// <summary>
		/// Inserts an item in a certain position.
		/// </summary>
		/// <param name="index">Position.</param>
		/// <param name="item">Item to add.</param>
		public new void Insert(int index, SwcBswRunnableMapping item)
		{
			// Same re-parenting as Add, for any valid position.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
