using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Typed collection contract for FlexrayTpEcu items.
    /// </summary>
    public partial interface IFlexrayTpEcuCollection : IAutosarObjectCollection<FlexrayTpEcu>
    {
    }

	/// <summary>
	/// Collection of FlexrayTpEcu that makes itself the parent of every item it accepts.
	/// </summary>
	public  class FlexrayTpEcuCollection : AutosarObjectCollection<FlexrayTpEcu>, IFlexrayTpEcuCollection, ISortableCollection
	{
	
		public FlexrayTpEcuCollection() : base ()
		{
		}

		public FlexrayTpEcuCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

		/// <summary>
		/// Adds new FlexrayTpEcu object to collection.
		/// </summary>
		public void Add(FlexrayTpEcu item)
		{
			base.Add(item);
			// The item is added before its parent is set; a null item fails here after insertion.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds new FlexrayTpEcu object to collection.
		/// </summary>
		public FlexrayTpEcu AddNew()
		{
			FlexrayTpEcu item = new FlexrayTpEcu();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}

		/// <summary>
		/// Insert FlexrayTpEcu object in collection
		/// </summary>
		public void Insert(int index, FlexrayTpEcu item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts the list.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Exposes the base sort through the explicit interface.
			Sort();
		}
	}
}
