using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the ISignalMappingCollection
	/// </summary>
	public class ISignalMappingCollection:AutosarObjectCollection<ISignalMapping>,IISignalMappingCollection
	{
		#region Constructors

		public ISignalMappingCollection()
		{
		}

		public ISignalMappingCollection(IAutosarObjectBase parent)
            : base(parent)
		{
		}

		#endregion


		#region Client interface

		/// <summary>
		/// Add adds an item to the collection. Overrides the one of the base class to ensure that the ParentElement property of the added item is set.
		/// </summary>
		/// <param name="item">Item to be added</param>
		public void Add(ISignalMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}


		/// <summary>
		/// Create a new element, add it to the collection, and return it
		/// </summary>
		public ISignalMapping AddNew()
		{
			// Built with the parameterless constructor; the parent link is set by the next steps,
			// not by the constructor.
			ISignalMapping newItem = new ISignalMapping();
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		}

		/// <summary>
		/// Insert element at the position specified by index
		/// </summary>
		public void Insert(int index, ISignalMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
