namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// References to service interfaces.
	/// </summary>
	public class ServiceInterfaceObjectRefCollection : AutosarObjectCollection<IServiceInterfaceObjectRef>, IServiceInterfaceObjectRefCollection, ISortableCollection
	{
		#region constructors, destructors

		public ServiceInterfaceObjectRefCollection() 
			:base()
		{
		}

		public ServiceInterfaceObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="ServiceInterfaceObjectRef"/> to the collection.
		/// </summary>
		public void Add(ServiceInterfaceObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="ServiceInterfaceObjectRef"/> to the collection.
		/// </summary>
		public IServiceInterfaceObjectRef AddNew()
		{
			ServiceInterfaceObjectRef item = new ServiceInterfaceObjectRef();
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
