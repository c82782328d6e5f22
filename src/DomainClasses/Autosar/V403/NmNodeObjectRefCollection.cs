/*
 * Keeps an ordered list of node references and points each added or inserted item back to this
 * collection as its parent. Sorting is offered through ISortableCollection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class NmNodeObjectRefCollection : AutosarObjectCollection<NmNodeObjectRef>, INmNodeObjectRefCollection, ISortableCollection
	{
		#region Constructors
		public NmNodeObjectRefCollection()
			: base()
		{
		}

		public NmNodeObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion


		#region Methods

		/// <summary>
		/// These methods hide the base ones with new, so the parent link is set only when they are
		/// called through this type.
		/// </summary>
		public new void Add(NmNodeObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public NmNodeObjectRef AddNew()
		{
			NmNodeObjectRef item = new NmNodeObjectRef();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}

		public new void Insert(int index, NmNodeObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion

		#region ISortableCollection Members

		void ISortableCollection.Sort()
		{
			// This call resolves to the inherited Sort, because the explicit interface method
			// cannot be called this way.
			this.Sort();
		}

		#endregion
	}
}
