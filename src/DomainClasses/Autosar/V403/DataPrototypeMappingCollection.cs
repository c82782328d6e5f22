namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Represents an element 'DATA-PROTOTYPE-MAPPINGS' of the AUTOSAR Meta-model.
	/// </summary>
	public class DataPrototypeMappingCollection : AutosarObjectCollection<DataPrototypeMapping>, IDataPrototypeMappingCollection
	{
#region Constructor

		/// <summary>
		/// Constructor for DataPrototypeMappingCollection.
		/// </summary>
		public DataPrototypeMappingCollection()
			: base()
		{
		}

		/// <summary>
		/// Constructor for DataPrototypeMappingCollection for the given 'parent' element.
		/// </summary>
		/// <param name="parent">The parent element of the new DataPrototypeMappingCollection. The new element automatically will be added to the parents collection.</param>
		public DataPrototypeMappingCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
#endregion
#region Methods

		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		public void Add(DataPrototypeMapping item)
		{
			// The base collection adds the item first; then the collection becomes its parent.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new instance of DataPrototypeMapping and add it to the collection.
		/// </summary>
		public DataPrototypeMapping AddNew()
		{
			// Created without a parent, then reparented to this collection after it is added.
			DataPrototypeMapping newObject = new DataPrototypeMapping();
			base.Add(newObject);
			newObject.ParentElement = this;
			return newObject;
		}

		/// <summary>
		/// Inserts an item in the collection at a specific position.
		/// </summary>
		public void Insert(int index, DataPrototypeMapping item)
		{
			// The index is passed unchanged to the base Insert, so an out-of-range index fails
			// there before the parent is set.
			base.Insert(index, item);
			item.ParentElement = this;
		}
#endregion
	}
}
