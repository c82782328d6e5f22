namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// References to sets of application errors.
	/// </summary>
	public class ApApplicationErrorSetObjectRefCollection : AutosarObjectCollection<IApApplicationErrorSetObjectRef>, IApApplicationErrorSetObjectRefCollection, ISortableCollection
	{
		#region constructors, destructors

		public ApApplicationErrorSetObjectRefCollection() 
			:base()
		{
		}

		public ApApplicationErrorSetObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="ApApplicationErrorSetObjectRef"/> to the collection.
		/// </summary>
		public void Add(ApApplicationErrorSetObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="ApApplicationErrorSetObjectRef"/> to the collection.
		/// </summary>
		public IApApplicationErrorSetObjectRef AddNew()
		{
			ApApplicationErrorSetObjectRef item = new ApApplicationErrorSetObjectRef();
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
