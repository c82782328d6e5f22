namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Fields of a service interface.
	/// </summary>
	public class FieldCollection : AutosarObjectCollection<IField>, IFieldCollection, ISortableCollection
	{
		#region constructors, destructors

		public FieldCollection() 
			:base()
		{
		}

		public FieldCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Access by ShortName

		/// <summary>
		/// Accesses the item of the collection by its name. Returns null if no such item exists. 
		/// </summary>
		public IField this[string shortName]
		{
			get
			{
				foreach (IAutosarObjectBase item in this)
				{
					IReferrable referrable = item as IReferrable;
					if (referrable != null && referrable.ShortName == shortName)
					{
						return (IField)item;
					}
				}
				return null;
			}
		}

		#endregion //Access by ShortName

		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="Field"/> to the collection.
		/// </summary>
		public void Add(Field item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="Field"/> to the collection.
		/// </summary>
		public IField AddNew()
		{
			Field item = new Field();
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
