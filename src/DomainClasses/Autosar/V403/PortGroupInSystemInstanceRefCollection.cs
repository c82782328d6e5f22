using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// DomainClass element that represents a list of PortGroupInSystemInstanceRef items.
	/// </summary>
	public class PortGroupInSystemInstanceRefCollection : AutosarObjectCollection<PortGroupInSystemInstanceRef>, IPortGroupInSystemInstanceRefCollection
	{
		/// <summary>
		/// Empty constructor. Calls the constructor of the base class.
		/// </summary>
		public PortGroupInSystemInstanceRefCollection()
			: base()
		{
		}
		/// <summary>
		/// Constructor if the object has a parent object. Calls the constructor of the base class.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public PortGroupInSystemInstanceRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Adds an existing PortGroupInSystemInstanceRef item to the collection.
		/// </summary>
		/// <param name="item">The PortGroupInSystemInstanceRef item.</param>
		new public void Add(PortGroupInSystemInstanceRef item)
		{
			// Overridden to use a typed parameter and to set parent property.
			base.Add(item);
			// The parent becomes this collection, not the element owning it.
			item.ParentElement = this;
		}
		/// <summary>
		/// Adds a new PortGroupInSystemInstanceRef item to the collection.
		/// </summary>
		/// <returns>The new PortGroupInSystemInstanceRef item.</returns>
		public PortGroupInSystemInstanceRef AddNew()
		{
			// Overridden to use a typed parameter and to set parent property.
			PortGroupInSystemInstanceRef newItem = new PortGroupInSystemInstanceRef();
			// Parent is assigned after the item is added.
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		}
		/// <summary>
		/// Adds an existing PortGroupInSystemInstanceRef item to the collection at the specified position.
		/// </summary>
		/// <param name="index">The 0-based insertion index.</param>
		/// <param name="item">The PortGroupInSystemInstanceRef item.</param>
		new public void Insert(int index, PortGroupInSystemInstanceRef item)
		{
			// Overridden to use a typed parameter and to set parent property.
			base.Insert(index, item);
			// Index range checks are left to the base collection.
			item.ParentElement = this;
		}
	}
}
