namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// References to application errors.
	/// </summary>
	public class ApApplicationErrorObjectRefCollection : AutosarObjectCollection<IApApplicationErrorObjectRef>, IApApplicationErrorObjectRefCollection, ISortableCollection
	{
		#region constructors, destructors

		public ApApplicationErrorObjectRefCollection() 
			:base()
		{
		}

		public ApApplicationErrorObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Access by ShortName

		/// <summary>
		/// Accesses the item of the collection by its name. Returns null if no such item exists. 
		/// </summary>
		public IApApplicationErrorObjectRef this[string shortName]
		{
			get
			{
				foreach (IAutosarObjectBase item in this)
				{
					IReferrable referrable = item as IReferrable;
					if (referrable != null && referrable.ShortName == shortName)
					{
						return (IApApplicationErrorObjectRef)item;
					}
				}
				return null;
			}
		}

		#endregion //Access by ShortName

		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="ApApplicationErrorObjectRef"/> to the collection.
		/// </summary>
		public void Add(ApApplicationErrorObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="ApApplicationErrorObjectRef"/> to the collection.
		/// </summary>
		public IApApplicationErrorObjectRef AddNew()
		{
			ApApplicationErrorObjectRef item = new ApApplicationErrorObjectRef();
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
