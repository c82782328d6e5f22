using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection of node references that parents each item to itself.
	/// </summary>
	public  class FlexrayTpNodeObjectRefCollection : AutosarObjectCollection<FlexrayTpNodeObjectRef>, IFlexrayTpNodeObjectRefCollection, ISortableCollection
	{
	
		public FlexrayTpNodeObjectRefCollection() : base ()
		{
		}

		public FlexrayTpNodeObjectRefCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

		/// <summary>
		/// Adds new FlexrayTpNodeObjectRef object to collection.
		/// </summary>
		public void Add(FlexrayTpNodeObjectRef item)
		{
			base.Add(item);
			// A null item is added before this line throws.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds new FlexrayTpNodeObjectRef object to collection.
		/// </summary>
		public FlexrayTpNodeObjectRef AddNew()
		{
			FlexrayTpNodeObjectRef item = new FlexrayTpNodeObjectRef();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}

		/// <summary>
		/// Insert FlexrayTpNodeObjectRef object in collection
		/// </summary>
		public void Insert(int index, FlexrayTpNodeObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts the list.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Explicit interface sort delegating to the base sort.
			Sort();
		}
	}
}
