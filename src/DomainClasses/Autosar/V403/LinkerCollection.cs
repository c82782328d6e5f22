/*
 * Keeps Linker items in order and sets the ParentElement of each item added through these members
 * to the collection. Callers can also find, replace or remove an item by short name.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class LinkerCollection : AutosarObjectCollection<Linker>, ILinkerCollection, IAutosarObjectCollection<Linker>, IAutosarObjectBase, IEnumerable, IReferrableCollection, ISortableCollection
	{
		#region Constructors
		public LinkerCollection() {}

		public LinkerCollection(IAutosarObjectBase parent)
			: base(parent) {}
		#endregion

		#region Properties
		public Linker this[string shortName] {
			get {
				// Linear search that returns the first item whose ShortName matches, or null when
				// none does.
				foreach (Linker item in this)
				{
					if (item.ShortName == shortName) return item;
				}
				return null;
			}
			set {
				// Replaces the first match, or removes it when value is null, or appends value
				// when nothing matches. A null value with no match changes nothing.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null) { this[i] = value; value.ParentElement = this; } else RemoveAt(i);
						return;
					}
				}
				if (value != null) { Add(value); value.ParentElement = this; }
			}
		}
		#endregion

		#region Normal Methods
		public void Add(Linker item) {
			base.Add(item);
			item.ParentElement = this;
		}

		public Linker AddNew(string shortName)
		{
			Linker item = new Linker();
			base.Add(item);
			item.ParentElement = this;
			// The short name is set after the item is attached to the collection.
			item.ShortName = shortName;
			return item;
		}

		public void Insert(int index, Linker item) {
			base.Insert(index, item);
			item.ParentElement = this;
		}

		void ISortableCollection.Sort() {
			Sort();
		}
		#endregion
	}
}
