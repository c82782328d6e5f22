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
