using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection of HwPinConnector elements.
	/// </summary>
	public partial class HwPinConnectorCollection : AutosarObjectCollection<HwPinConnector>, IHwPinConnectorCollection
	{
		
		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public HwPinConnectorCollection() 
		{
		}
		/// <summary>
		/// Constructor with parent.
		/// </summary>
		public HwPinConnectorCollection(IAutosarObjectBase parent) : base(parent) 
		{
		}
		#endregion
		#region public methods
		/// <summary>
		/// Adds a HwPinConnector element to the collection.
		/// </summary>
		public void Add(HwPinConnector item) {
			// The parent becomes the collection, not the object that owns the collection. The item
			// is added before ParentElement is set.
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Adds a new HwPinConnector element to the collection and returns it.
		/// </summary>
		public HwPinConnector AddNew() {
			// Created without a parent and then linked to this collection, the same as Add.
			HwPinConnector newelem = new HwPinConnector(); 
			base.Add(newelem); 
			newelem.ParentElement = this; 
			return newelem;
		}
		/// <summary>
		/// Inserts a HwPinConnector element to the collection at the given index.
		/// </summary>
		public void Insert(int index, HwPinConnector item) {
			// The index rules are those of the base Insert. The parent is set only after the
			// insert succeeds.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
