using System.Collections;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A collection of LinScheduleTable, with access by index or short name.
	/// </summary>
	public class LinScheduleTableCollection 
		: AutosarObjectCollection<LinScheduleTable>, ILinScheduleTableCollection
	{
		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		public LinScheduleTableCollection()
		{
		}

		/// <summary>
		/// Creates an empty collection with a given parent.
		/// </summary>
		/// <param name="parent">The collection's parent element.</param>
		public LinScheduleTableCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Gets or sets an LinScheduleTable by its short name.
		/// </summary>
		public new LinScheduleTable this[string shortName]
		{
			// Linear search by exact, case-sensitive ShortName comparison. The first match wins,
			// and null is returned when there is none.
			get
			{
				IEnumerator _enumerator = GetEnumerator();
				while (_enumerator.MoveNext())
				{
					LinScheduleTable _LinScheduleTable = (LinScheduleTable)(_enumerator.Current);
					if (_LinScheduleTable.ShortName == shortName)
					{
						return _LinScheduleTable;
					}
				}
				return null;
			}
			// Replaces the first table with a matching ShortName. Assigning null removes that
			// table. If there is no match, a non-null value is appended, and null does nothing.
			set
			{
				for (int i = 0; i < Count; ++i)
				{
					if (base[i].ShortName == shortName)
					{
						if (value != null)
						{
							// The replacement keeps its own ShortName. It is not renamed to the
							// key that was used.
							base[i] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Adds a new LinScheduleTable at the end of the collection.
		/// </summary>
		/// <param name="item">An LinScheduleTable.</param>
		public new void Add(LinScheduleTable item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new LinScheduleTable and adds it to the end of the collection.
		/// </summary>
		/// <returns>The new LinScheduleTable.</returns>
		public LinScheduleTable AddNew(string shortName)
		{
			LinScheduleTable _item = new LinScheduleTable();
			// The table is parented before its short name is assigned.
			base.Add(_item);
			_item.ParentElement = this;
			_item.ShortName = shortName;
			return _item;
		}

		/// <summary>
		/// Inserts an LinScheduleTable at a given position into the collection.
		/// </summary>
		/// <param name="index">The index of the position where the item sould be inserted.</param>
		/// <param name="item">The LinScheduleTable to be inserted.</param>
		public new void Insert(int index, LinScheduleTable item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
