using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Object representing the collection of AUTOSAR-XML elements HwAttributeLiteralDef.
	/// </summary>
	public class HwAttributeLiteralDefCollection : AutosarObjectCollection<HwAttributeLiteralDef>, IHwAttributeLiteralDefCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeLiteralDefCollection"/> class with a default parent element.
		/// The default is <c>null</c>.
		/// </summary>
		public HwAttributeLiteralDefCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeLiteralDefCollection"/> class with a user-defined parent element.
		/// </summary>
		/// <param name="parent">The parent element of the collection.</param>
		public HwAttributeLiteralDefCollection(IAutosarObjectBase parent) : base(parent)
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
		public HwAttributeLiteralDef this[string shortName]
		{
			get
			{
				// This is a first-match linear scan. Duplicate short names make later items
				// unreachable by name.
				var enumerator = GetEnumerator();
				while(enumerator.MoveNext())
				{
					HwAttributeLiteralDef item = (HwAttributeLiteralDef)enumerator.Current;
					if(item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			set
			{
				// Only the first item with an equal short name is replaced or removed. A null
				// value removes it.
				for(var index = 0; index < Count; index++)
				{
					if(this[index].ShortName == shortName)
					{
						if(value != null)
						{
							this[index] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(index);
						}
						// Return here so that a matched name is never also appended below.
						return;
					}
				}
				// With no match, null is ignored and a non-null value is appended at the end.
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
		/// Adds a new instance of HwAttributeLiteralDef to the collection and sets its parent element.
		/// </summary>
		/// <param name="item">The HwAttributeLiteralDef instance to add to the collection.</param>
		public void Add(HwAttributeLiteralDef item)
		{
			// A null item is stored by base.Add before the ParentElement assignment throws.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new instance of HwAttributeLiteralDef to the collection, sets its parent element, and assigns a short name.
		/// </summary>
		/// <param name="shortName">The short name of the new element.</param>
		/// <returns>The added element.</returns>
		public HwAttributeLiteralDef AddNew(string shortName)
		{
			HwAttributeLiteralDef item = new HwAttributeLiteralDef();
			// The short name is set after the item is added, so uniqueness is never checked.
			base.Add(item);
			item.ParentElement = this;
			item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Adds a new instance of HwAttributeLiteralDef to the collection at the specified position and sets its parent element.
		/// </summary>
		/// <param name="index">The position in the collection where the item has to be inserted.</param>
		/// <param name="item">The HwAttributeLiteralDef instance to add to the collection.</param>
		public void Insert(int index, HwAttributeLiteralDef item)
		{
			// The parent is set only after a successful insert at a valid index.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
	}
}
