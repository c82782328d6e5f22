using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// DomainClass element that represents a list of PortDefinedArgumentValue items.
	/// </summary>
	public class PortDefinedArgumentValueCollection : AutosarObjectCollection<PortDefinedArgumentValue>, IPortDefinedArgumentValueCollection
	{
		/// <summary>
		/// Empty constructor. Calls the constructor of the base class.
		/// </summary>
		public PortDefinedArgumentValueCollection()
			: base()
		{
		}
		/// <summary>
		/// Constructor if the object has a parent object. Calls the constructor of the base class.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public PortDefinedArgumentValueCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Adds an existing PortDefinedArgumentValue item to the collection.
		/// </summary>
		/// <param name="item">The PortDefinedArgumentValue item.</param>
		new public void Add(PortDefinedArgumentValue item)
		{
			// Overridden to use a typed parameter and to set parent property.
			base.Add(item);
			// The parent is set to the collection, not to the element owning it.
			item.ParentElement = this;
		}
		/// <summary>
		/// Adds a new PortDefinedArgumentValue item to the collection.
		/// </summary>
		/// <returns>The new PortDefinedArgumentValue item.</returns>
		public PortDefinedArgumentValue AddNew()
		{
			// Overridden to use a typed parameter and to set parent property.
			PortDefinedArgumentValue newItem = new PortDefinedArgumentValue();
			// Parent is assigned after adding, as in Add.
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		}
		/// <summary>
		/// Adds an existing PortDefinedArgumentValue item to the collection at the specified position.
		/// </summary>
		/// <param name="index">The 0-based insertion index.</param>
		/// <param name="item">The PortDefinedArgumentValue item.</param>
		new public void Insert(int index, PortDefinedArgumentValue item)
		{
			// Overridden to use a typed parameter and to set parent property.
			base.Insert(index, item);
			// Index range checks are left to the base collection.
			item.ParentElement = this;
		}
	}
}
