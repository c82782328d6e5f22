namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Defines a collection of RModeInAtomicSwcInstanceRef objects.
	/// </summary>
	public class RModeInAtomicSwcInstanceRefCollection: AutosarObjectCollection<RModeInAtomicSwcInstanceRef>, IRModeInAtomicSwcInstanceRefCollection
	{
		#region Constructors and final initializer

		/// <summary>
		/// Constructor.
		/// </summary>
		public RModeInAtomicSwcInstanceRefCollection()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public RModeInAtomicSwcInstanceRefCollection(IAutosarObjectBase parent): base(parent)
		{
		}

		#endregion // Constructors and final initializer


		#region Public methods

		/// <summary>
		/// Adds an item to the RModeInAtomicSwcInstanceRefCollection.
		/// </summary>
		/// <param name="item">The object to be added to the RModeInAtomicSwcInstanceRefCollection.</param>
		public void Add(RModeInAtomicSwcInstanceRef item)
		{
			Add((IAutosarObjectBase)item);
			// ParentElement is set after the base add, so the item is already listed before it
			// points here.
			item.ParentElement = this;
		}


		/// <summary>
		/// Creates a new RModeInAtomicSwcInstanceRef and adds it to the collection.
		/// </summary>
		/// <returns>Returns the new object that has been created.</returns>
		public RModeInAtomicSwcInstanceRef AddNew()
		{
			// Instance references have no short name, so this creation method takes no name,
			// unlike the named collections.
			RModeInAtomicSwcInstanceRef newObject = new RModeInAtomicSwcInstanceRef();
			Add(newObject);
			newObject.ParentElement = this;

			return newObject;
		}


		/// <summary>
		/// Inserts an item into the RModeInAtomicSwcInstanceRefCollection at the specified position.
		/// </summary>
		/// <param name="index">The index at which the object is to be inserted.</param>
		/// <param name="item">The object to be inserted into the RModeInAtomicSwcInstanceRefCollection.</param>
		public void Insert(int index, RModeInAtomicSwcInstanceRef item)
		{
			Insert(index, (IAutosarObjectBase)item);
			// The parent link is assigned after insertion at the given index.
			item.ParentElement = this;
		}

		#endregion // Public methods
	}
}
