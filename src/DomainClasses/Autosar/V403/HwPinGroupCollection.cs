using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Object representing the collection of AUTOSAR-XML elements HwPinGroup.
	/// </summary>
	public class HwPinGroupCollection : AutosarObjectCollection<HwPinGroup>, IHwPinGroupCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HwPinGroupCollection"/> class with a default parent element.
		/// The default is <c>null</c>.
		/// </summary>
		public HwPinGroupCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HwPinGroupCollection"/> class with a user-defined parent element.
		/// </summary>
		/// <param name="parent">The parent element of the collection.</param>
		public HwPinGroupCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the collection with the given short name.
		/// The index operator can be used to add a new item, replace or remove an existing one.
		/// </summary>
		/// <param name="shortName">The short name of the item to get, set or remove.</param>
		/// <returns>The item with the given short name if an item to get or set with the given short name has been stored in the collection before. <c>Null</c> otherwise.</returns>
		public HwPinGroup this[string shortName]
		{
			get
			{
				// The lookup is a linear scan, and the first item whose short name matches is
				// returned, so duplicate short names shadow later entries.
				var enumerator = GetEnumerator();
				while(enumerator.MoveNext())
				{
					HwPinGroup item = (HwPinGroup)enumerator.Current;
					if(item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			set
			{
				// The setter matches on the first equal short name only. A non-null value replaces
				// it in place and keeps its position, and null removes it.
				for(var index = 0; index < Count; index++)
				{
					if(this[index].ShortName == shortName)
					{
						if(value != null)
						{
							this[index] = value;
							// The parent is set after the slot is replaced, so the new item points
							// at this collection and not at the caller's previous owner.
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(index);
						}
						// Return here so that a replaced or removed entry is never also appended
						// below.
						return;
					}
				}
				// When no item matches, a null value does nothing, and a non-null value is
				// appended at the end.
				if(value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Adds a new instance of HwPinGroup to the collection and sets its parent element.
		/// </summary>
		/// <param name="item">The HwPinGroup instance to add to the collection.</param>
		public void Add(HwPinGroup item)
		{
			// A null item fails here, when ParentElement is set, after base.Add has already stored
			// it.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new instance of HwPinGroup to the collection, sets its parent element, and assigns a short name.
		/// </summary>
		/// <param name="shortName">The short name of the new element.</param>
		/// <returns>The added element.</returns>
		public HwPinGroup AddNew(string shortName)
		{
			HwPinGroup item = new HwPinGroup();
			// The item is added before the short name is assigned, so a duplicate short name is
			// not rejected.
			base.Add(item);
			item.ParentElement = this;
			item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Adds a new instance of HwPinGroup to the collection at the specified position and sets its parent element.
		/// </summary>
		/// <param name="index">The position in the collection where the item has to be inserted.</param>
		/// <param name="item">The HwPinGroup instance to add to the collection.</param>
		public void Insert(int index, HwPinGroup item)
		{
			// The parent is assigned only after the insert succeeds, so an out-of-range index
			// leaves the item's parent unchanged.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
	}
}
