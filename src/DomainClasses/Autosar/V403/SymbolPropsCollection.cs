namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Symbol properties, e.g. the namespaces of an adaptive element.
	/// </summary>
	public class SymbolPropsCollection : AutosarObjectCollection<ISymbolProps>, ISymbolPropsCollection, ISortableCollection
	{
		#region constructors, destructors

		public SymbolPropsCollection() 
			:base()
		{
		}

		public SymbolPropsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="SymbolProps"/> to the collection.
		/// </summary>
		public void Add(SymbolProps item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="SymbolProps"/> to the collection.
		/// </summary>
		public ISymbolProps AddNew()
		{
			SymbolProps item = new SymbolProps();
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
