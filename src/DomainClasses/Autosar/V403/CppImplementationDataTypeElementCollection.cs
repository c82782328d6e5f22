namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Elements of a C++ implementation data type.
	/// </summary>
	public class CppImplementationDataTypeElementCollection : AutosarObjectCollection<ICppImplementationDataTypeElement>, ICppImplementationDataTypeElementCollection, ISortableCollection
	{
		#region constructors, destructors

		public CppImplementationDataTypeElementCollection() 
			:base()
		{
		}

		public CppImplementationDataTypeElementCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Access by ShortName

		/// <summary>
		/// Accesses the item of the collection by its name. Returns null if no such item exists. 
		/// </summary>
		public ICppImplementationDataTypeElement this[string shortName]
		{
			get
			{
				foreach (IAutosarObjectBase item in this)
				{
					IReferrable referrable = item as IReferrable;
					if (referrable != null && referrable.ShortName == shortName)
					{
						return (ICppImplementationDataTypeElement)item;
					}
				}
				return null;
			}
		}

		#endregion //Access by ShortName

		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="CppImplementationDataTypeElement"/> to the collection.
		/// </summary>
		public void Add(CppImplementationDataTypeElement item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="CppImplementationDataTypeElement"/> to the collection.
		/// </summary>
		public ICppImplementationDataTypeElement AddNew()
		{
			CppImplementationDataTypeElement item = new CppImplementationDataTypeElement();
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
