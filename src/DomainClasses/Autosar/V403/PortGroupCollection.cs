using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// DomainClass element that represents a list of PortGroup items.
	/// </summary>
	public class PortGroupCollection : AutosarObjectCollection<PortGroup>, IPortGroupCollection
	{
		/// <summary>
		/// Empty constructor. Calls the constructor of the base class.
		/// </summary>
		public PortGroupCollection()
			: base()
		{
		}
		/// <summary>
		/// Constructor if the object has a parent object. Calls the constructor of the base class.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public PortGroupCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}


		/// <summary>
		/// Access to an item by its short name. If an object with the specified ShortName does not exist, null is returned; if null is set, an existing object will be removed.
		/// </summary>
		/// <param name="shortName">The shortname of a PortGroup items.</param>
		/// <returns> The PortGroup item. Returns null, if there is no item with the specified ShortName.</returns>
		public PortGroup this[string shortName] 
		{ 
			// Linear search; with duplicate short names the first match is returned, and a null
			// name matches items whose ShortName is null.
			get
			{
				// Linear search for an object with the specified ShortName.
				IEnumerator enumerator = this.GetEnumerator();
				while (enumerator.MoveNext())
				{
					PortGroup element = (PortGroup)enumerator.Current;
					if (element.ShortName == shortName)
					{
						return element;
					}
				}
				return null;
			}
			set
			{
				// Find the index of an already existing item with the specifed ShortName and replace (or remove) it.
				for (int i = 0; i < this.Count; i++)
				{
					// Only the first item with a matching name is replaced or removed; later
					// duplicates stay.
					if (((IIdentifiable)this[i]).ShortName == shortName)
					{
						if (value != null)
						{
							// The replaced item keeps its old ParentElement.
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}
						// Do not continue when replacement is done.
						return;
					}
				}
				// When replacement was not done, simply add a new object.
				if (value != null)
				{
					// Add already sets the parent, so the next line repeats that assignment.
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Adds an existing PortGroup item to the collection.
		/// </summary>
		/// <param name="item">The PortGroup item.</param>
		new public void Add(PortGroup item)
		{
			// Overridden to use a typed parameter and to set parent property.
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Adds a new PortGroup item to the collection.
		/// </summary>
		/// <param name="shortName">The ShortName for the new item.</param>
		/// <returns>The new PortGroup item.</returns>
		public PortGroup AddNew(string shortName)
		{
			// Overridden to use a typed parameter and to set parent property.
			PortGroup newItem = new PortGroup();
			// Added before the short name is set, so ShortName is empty while the item is added to
			// the collection.
			base.Add(newItem);
			newItem.ParentElement = this;
			newItem.ShortName = shortName;
			return newItem;
		}
		/// <summary>
		/// Adds an existing PortGroup item to the collection at the specified position.
		/// </summary>
		/// <param name="index">The 0-based insertion index.</param>
		/// <param name="item">The PortGroup item.</param>
		new public void Insert(int index, PortGroup item)
		{
			// Overridden to use a typed parameter and to set parent property.
			base.Insert(index, item);
			// Index range checks are left to the base collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds an item given by its interface; every IPortGroup of this model is a <see cref="PortGroup" />.
		/// </summary>
		public void Add(IPortGroup item)
		{
			Add((PortGroup)item);
		}
	}
}
