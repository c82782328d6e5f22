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

		#region Access by ShortName

		/// <summary>
		/// Accesses the item of the collection by its name. Returns null if no such item exists. 
		/// </summary>
		public ICppTemplateArgument this[string shortName]
		{
			get
			{
				foreach (IAutosarObjectBase item in this)
				{
					IReferrable referrable = item as IReferrable;
					if (referrable != null && referrable.ShortName == shortName)
					{
						return (ICppTemplateArgument)item;
					}
				}
				return null;
			}
		}

		#endregion //Access by ShortName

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
