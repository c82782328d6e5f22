namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class ModeAccessPointCollection : AutosarObjectCollection<ModeAccessPoint>, IModeAccessPointCollection
	{
		#region Constructors
		
		/// <summary>
		/// Default constructor for ModeAccessPointCollection.
		/// </summary>
		public ModeAccessPointCollection() {}

		/// <summary>
		/// Constructor for ModeAccessPointCollection.
		/// </summary>
		/// <param name="parent">Parent element of the ModeAccessPointCollection.</param>
		public ModeAccessPointCollection(IAutosarObjectBase parent): base(parent) {}
		#endregion // Constructors

		#region Methods

		/// <summary>
		/// This method adds a new element to the end of the ModeAccessPointCollection.
		/// </summary>
		/// <param name="item">The element to be added to the collection.</param>
		public new void Add(ModeAccessPoint item)
		{
			// The item is added before being re-parented to the collection; a null item is stored
			// first and then fails on the ParentElement assignment.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// This method creates a new element ModeAccessPoint and adds it to the end of the ModeAccessPointCollection.
		/// </summary>
		/// <returns>The new created element of type ModeAccessPoint.</returns>
		public ModeAccessPoint AddNew()
		{
			var newObj = new ModeAccessPoint();
			base.Add(newObj);
			// New items are owned by the collection, not by the element that holds the collection.
			newObj.ParentElement = this;
			return newObj;
		}

		/// <summary>
		/// This method inserts an element into the ModeAccessPointCollection at the specified index.
		/// </summary>
		/// <param name="index">The index to insert item at.</param>
		/// <param name="item">The element to be inserted into the collection.</param>
		public new void Insert(int index, ModeAccessPoint item)
		{
			// An index out of range fails in the base call before the item is re-parented.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion // Methods
	}
}
