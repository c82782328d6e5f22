namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Template arguments of a C++ implementation data type.
	/// </summary>
	public class CppTemplateArgumentCollection : AutosarObjectCollection<ICppTemplateArgument>, ICppTemplateArgumentCollection, ISortableCollection
	{
		#region constructors, destructors

		public CppTemplateArgumentCollection() 
			:base()
		{
		}

		public CppTemplateArgumentCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="CppTemplateArgument"/> to the collection.
		/// </summary>
		public void Add(CppTemplateArgument item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="CppTemplateArgument"/> to the collection.
		/// </summary>
		public ICppTemplateArgument AddNew()
		{
			CppTemplateArgument item = new CppTemplateArgument();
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
