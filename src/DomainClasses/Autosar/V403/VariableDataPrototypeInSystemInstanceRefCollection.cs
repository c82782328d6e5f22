using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection of system instance references; Add, AddNew and Insert set each item's parent to
	/// this collection.
	/// </summary>
	public class VariableDataPrototypeInSystemInstanceRefCollection : AutosarObjectCollection<VariableDataPrototypeInSystemInstanceRef>, IVariableDataPrototypeInSystemInstanceRefCollection
	{
		#region constructors, destructors

		/// <summary>
		/// Default constructor of Class VariableDataPrototypeInSystemInstanceRefCollection.
		/// </summary>
		public VariableDataPrototypeInSystemInstanceRefCollection() 
			:base()
		{
		}

		/// <summary>
		/// Constructor that sets the parent of the collection.
		/// </summary>
		/// <param name="parent"></param>
		public VariableDataPrototypeInSystemInstanceRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors


		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="VariableDataPrototypeInSystemInstanceRef"/> to the collection.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public new void Add(VariableDataPrototypeInSystemInstanceRef item)
		{
			base.Add(item);
			// Hides the base Add, so calls through a base-type reference do not set the parent.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="VariableDataPrototypeInSystemInstanceRef"/> to the Container.
		/// </summary>
		/// <returns>The new Instance of <see cref="VariableDataPrototypeInSystemInstanceRef"/> that was added.</returns>
		public VariableDataPrototypeInSystemInstanceRef AddNew()
		{
			VariableDataPrototypeInSystemInstanceRef variableDataPrototypeInSystemInstanceRef = new VariableDataPrototypeInSystemInstanceRef();
			base.Add(variableDataPrototypeInSystemInstanceRef);
			variableDataPrototypeInSystemInstanceRef.ParentElement = this;
			return variableDataPrototypeInSystemInstanceRef;
		}

		/// <summary>
		/// Hides the base Insert; the index is passed through unchecked to the base collection.
		/// </summary>
		public new void Insert(int index, VariableDataPrototypeInSystemInstanceRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion //Factory Methods
	}
}
