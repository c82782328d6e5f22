using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the ISignalPortObjectRefCollection
	/// </summary>
	public class ISignalPortObjectRefCollection:AutosarObjectCollection<ISignalPortObjectRef>,IISignalPortObjectRefCollection,ISortableCollection
	{
		#region Constructors

		public ISignalPortObjectRefCollection()
		{
		}

		public ISignalPortObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
		{
		}

		#endregion


		#region Client interface

		/// <summary>
		/// Add adds an item to the collection. Overrides the one of the base class to ensure that the ParentElement property of the added item is set.
		/// </summary>
		/// <param name="item">Item to be added</param>
		public void Add(ISignalPortObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}


		/// <summary>
		/// Create a new element, add it to the collection, and return it
		/// </summary>
		public ISignalPortObjectRef AddNew()
		{
			// The new reference starts with no target path.
			ISignalPortObjectRef newItem = new ISignalPortObjectRef();
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		}

		/// <summary>
		/// Insert element at the position specified by index
		/// </summary>
		public void Insert(int index, ISignalPortObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion

        /// <summary>
        /// Explicit implementation so callers that know only ISortableCollection reach the base
        /// Sort; the order used is whatever the base Sort defines.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }

	}
}
