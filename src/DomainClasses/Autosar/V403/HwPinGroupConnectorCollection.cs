using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection of HwPinGroupConnector elements.
	/// </summary>
	public partial class HwPinGroupConnectorCollection : AutosarObjectCollection<HwPinGroupConnector>, IHwPinGroupConnectorCollection
	{
		
		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public HwPinGroupConnectorCollection() 
		{
		}
		/// <summary>
		/// Constructor with parent.
		/// </summary>
		public HwPinGroupConnectorCollection(IAutosarObjectBase parent) : base(parent) 
		{
		}
		#endregion
		#region public methods
		/// <summary>
		/// Adds a HwPinGroupConnector element to the collection.
		/// </summary>
		public void Add(HwPinGroupConnector item) {
			// The parent becomes the collection, not the object that owns the collection. The item
			// is added before ParentElement is set.
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Adds a new HwPinGroupConnector element to the collection and returns it.
		/// </summary>
		public HwPinGroupConnector AddNew() {
			// Created without a parent and then linked to this collection, the same as Add.
			HwPinGroupConnector newelem = new HwPinGroupConnector(); 
			base.Add(newelem); 
			newelem.ParentElement = this; 
			return newelem;
		}
		/// <summary>
		/// Inserts a HwPinGroupConnector element to the collection at the given index.
		/// </summary>
		public void Insert(int index, HwPinGroupConnector item) {
			// The index rules are those of the base Insert. The parent is set only after the
			// insert succeeds.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
