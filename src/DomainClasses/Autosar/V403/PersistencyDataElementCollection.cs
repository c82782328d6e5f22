namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Data elements of a persistency interface.
	/// </summary>
	public class PersistencyDataElementCollection : AutosarObjectCollection<IPersistencyDataElement>, IPersistencyDataElementCollection, ISortableCollection
	{
		#region constructors, destructors

		public PersistencyDataElementCollection() 
			:base()
		{
		}

		public PersistencyDataElementCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Access by ShortName

		/// <summary>
		/// Accesses the item of the collection by its name. Returns null if no such item exists. 
		/// </summary>
		public IPersistencyDataElement this[string shortName]
		{
			get
			{
				foreach (IAutosarObjectBase item in this)
				{
					IReferrable referrable = item as IReferrable;
					if (referrable != null && referrable.ShortName == shortName)
					{
						return (IPersistencyDataElement)item;
					}
				}
				return null;
			}
		}

		#endregion //Access by ShortName

		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="PersistencyDataElement"/> to the collection.
		/// </summary>
		public void Add(PersistencyDataElement item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="PersistencyDataElement"/> to the collection.
		/// </summary>
		public IPersistencyDataElement AddNew()
		{
			PersistencyDataElement item = new PersistencyDataElement();
			this.Add(item);
			return item;
		}
		#endregion //Factory Methods

		#region ISortableCollection Members

		void ISortableCollection.Sort()
		{
			Sort();
		}

		#endregion
	}
}
