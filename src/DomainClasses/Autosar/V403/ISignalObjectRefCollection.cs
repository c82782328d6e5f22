using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the ISignalObjectRefCollection
	/// </summary>
	public class ISignalObjectRefCollection:AutosarObjectCollection<ISignalObjectRef>,IISignalObjectRefCollection
	{
		#region Constructors

		public ISignalObjectRefCollection()
		{
		}

		public ISignalObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
		{
		}

		#endregion


		#region Client interface

		/// <summary>
		/// Add adds an item to the collection. Overrides the one of the base class to ensure that the ParentElement property of the added item is set.
		/// </summary>
		/// <param name="item">Item to be added</param>
		public void Add(ISignalObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}


		/// <summary>
		/// Create a new element, add it to the collection, and return it
		/// </summary>
		public ISignalObjectRef AddNew()
		{
			// The new reference starts with no target path until one is assigned.
			ISignalObjectRef newItem = new ISignalObjectRef();
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		}

		/// <summary>
		/// Insert element at the position specified by index
		/// </summary>
		public void Insert(int index, ISignalObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
