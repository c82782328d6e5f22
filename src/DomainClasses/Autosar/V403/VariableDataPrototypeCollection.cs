using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// List of data elements that can also be looked up, replaced or removed by ShortName and
	/// sorted through ISortableCollection.
	/// </summary>
	public class VariableDataPrototypeCollection : AutosarObjectCollection<VariableDataPrototype>, IVariableDataPrototypeCollection, ISortableCollection
	{
		#region constructors, destructors

		/// <summary>
		/// Default constructor of Class VariableDataPrototypeCollection.
		/// </summary>
		public VariableDataPrototypeCollection() 
			:base()
		{
		}

		/// <summary>
		/// Constructor that sets the parent of the collection.
		/// </summary>
		/// <param name="parent"></param>
		public VariableDataPrototypeCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion //constructors, destructors

		#region Access by ShortName

		/// <summary>
		/// Accesses the item of the collection by its name. Returns null if no such item exists. 
		/// </summary>
		/// <value>The value must be of type <see cref="VariableDataPrototype"/>.</value>
		public VariableDataPrototype this[string shortName]
		{
			// Linear search that returns the first item whose ShortName matches; duplicate names
			// are not rejected, so later ones are never found here.
			get
			{
				System.Collections.IEnumerator ie = GetEnumerator();
				while (ie.MoveNext())
				{
					VariableDataPrototype item = ie.Current as VariableDataPrototype;
					// Every item is assumed non-null; a null entry makes this comparison throw.
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			// Replaces or removes only the first item with a matching ShortName; with no match a
			// non-null value is appended and null does nothing.
			set
			{
				for (int i = 0; i < Count; ++i)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// The parent is the collection, not the element that owns it.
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

		#endregion //Access by ShortName


		#region Factory Methods

		/// <summary>
		/// Adds the given <see cref="VariableDataPrototype"/> to the collection.
		/// </summary>
		/// <param name="item">The item to add.</param>
		public new void Add(VariableDataPrototype item)
		{
			// Hiding the base Add with new means calls through a base-type reference skip the
			// parent assignment.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds new <see cref="VariableDataPrototype"/> with the suggested name to the Container.
		/// </summary>
		/// <param name="shortName">The ShortName of the added object.</param>
		/// <returns>The new Instance of <see cref="VariableDataPrototype"/> that was added.</returns>
		public VariableDataPrototype AddNew(string shortName)
		{
			VariableDataPrototype prototype = new VariableDataPrototype();
			base.Add(prototype);
			prototype.ParentElement = this;
			// The name is set after the item is added and parented, so it is in the collection
			// even with a null or duplicate name.
			prototype.ShortName = shortName;
			return prototype;
		}
		#endregion //Factory Methods

		#region IVariableDataPrototypeCollection Members

		/// <summary>
		/// Like Add, this hides the base member, so only calls made through this type set the
		/// parent.
		/// </summary>
		public new void Insert(int index, VariableDataPrototype item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion

		#region ISortableCollection Members

		void ISortableCollection.Sort()
		{
			Sort();
		}

		#endregion
	}
}
