using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// <professional>
	/// <para>
	/// A CanTpAddress describes an addresses to which a transport protocol may send.
	/// </para>
	/// </professional>
	/// </summary>
	public class CanTpAddressCollection : AutosarObjectCollection<CanTpAddress>, ICanTpAddressCollection
	{
		public CanTpAddressCollection()
		{
		}

		public CanTpAddressCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Searches the collection for an element with the given short name. The element is returned if found, otherwise
		/// null.
		/// </summary>
		public CanTpAddress this[string shortName]
		{
			get
			{
				// A linear search that returns the first match; with duplicate short names the
				// later ones are never found by name.
				foreach (CanTpAddress element in this as IEnumerable) {
					if (element.ShortName == shortName) {
						return element;
					}
				}
				return null;
			}
			set
			{
				// Setting by name replaces the first match in place, or removes it when the value
				// is null; with no match a non-null value is appended and null does nothing.
				for (int i = 0; i < this.Count; i++) {
					if (this[i].ShortName == shortName) {
						if (value != null) {
							this[i] = value;
							// The parent is set to the collection itself, not to the object that
							// owns the collection.
							value.ParentElement = this;
							return;
						} else {
							this.RemoveAt(i);
							return;
						}
					}
				}
				if (value != null) {
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Adds an element to this collection.
		/// </summary>
		/// <param name="item">The element to add.</param>
		public void Add(CanTpAddress item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new element and adds it to this collection.
		/// </summary>
		/// <param name="shortName">The short name of the new element.</param>
		/// <returns>The new element.</returns>
		public CanTpAddress AddNew(string shortName)
		{
			CanTpAddress item = new CanTpAddress();
			base.Add(item);
			item.ParentElement = this;
			// The short name is set after the item has been added and linked to its parent.
			item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Inserts an element at the specified position.
		/// </summary>
		/// <param name="index">The zero-based position index.</param>
		/// <param name="item">The element to insert.</param>
		public void Insert(int index, CanTpAddress item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

	}
}
