using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection of data-element references; Add, AddNew and Insert set each item's parent to this
	/// collection.
	/// </summary>
	public class VariableDataPrototypeObjectRefCollection : AutosarObjectCollection<VariableDataPrototypeObjectRef>, IVariableDataPrototypeObjectRefCollection
	{
		#region constructors, destructors

		/// <summary>
		/// Default constructor of Class VariableDataPrototypeObjectRefCollection.
		/// </summary>
		public VariableDataPrototypeObjectRefCollection() 
			:base()
		{
		}

		/// <summary>
		/// Constructor that sets the parent of the collection.
		/// </summary>
		/// <param name="parent"></param>
		public VariableDataPrototypeObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors


		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="VariableDataPrototypeObjectRef"/> to the collection.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public new void Add(VariableDataPrototypeObjectRef item)
		{
			base.Add(item);
			// Hides the base Add, so only calls through this type set the parent.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new <see cref="VariableDataPrototypeObjectRef"/> to the Container.
		/// </summary>
		/// <returns>The new Instance of <see cref="VariableDataPrototypeObjectRef"/> that was added.</returns>
		public VariableDataPrototypeObjectRef AddNew()
		{
			VariableDataPrototypeObjectRef variableDataPrototypeObjectRef = new VariableDataPrototypeObjectRef();
			base.Add(variableDataPrototypeObjectRef);
			variableDataPrototypeObjectRef.ParentElement = this;
			return variableDataPrototypeObjectRef;
		}

		/// <summary>
		/// Hides the base Insert, so only calls through this type set the parent.
		/// </summary>
		public new void Insert(int index, VariableDataPrototypeObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion //Factory Methods
	}
}
