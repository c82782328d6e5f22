using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// AutomationObjectCollection of CanNmClusterObjectRef objects defines a collection class of references to objects of type CanNmCluster.
	/// </summary>
	public class CanNmClusterObjectRefCollection : AutosarObjectCollection<CanNmClusterObjectRef>, ICanNmClusterObjectRefCollection, IAutosarObjectCollection<CanNmClusterObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable, ISortableCollection
	{

		/// <summary>
		/// Constructor of CanNmClusterObjectRefCollection.
		/// </summary>
		public CanNmClusterObjectRefCollection()
			: base()
		{
		}

		/// <summary>
		/// Constructor of CanNmClusterObjectRefCollection.
		/// </summary>
		public CanNmClusterObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Adds an element of type CanNmClusterObjectRef.
		/// </summary>
		/// <param name="item">Type CanNmClusterObjectRef</param>
		public void Add(CanNmClusterObjectRef item)
		{
			base.Add(item);
			// The parent is set to the collection itself, not to the element owning it, which
			// replaces the parent passed to the item's constructor.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates and adds a new element of type CanNmClusterObjectRef.
		/// </summary>
		/// <returns>Type CanNmClusterObjectRef</returns>
		public CanNmClusterObjectRef AddNew()
		{
			// Built with the parameterless constructor; the parent link comes only from the
			// assignment after it is added.
			CanNmClusterObjectRef result = new CanNmClusterObjectRef();
			base.Add(result);
			result.ParentElement = this;
			return result;
		}

		/// <summary>
		/// Inserts an element of type CanNmClusterObjectRef.
		/// </summary>
		/// <param name="index">Type Int32, index of element</param>
		/// <param name="item">Type CanNmClusterObjectRef</param>
		public void Insert(System.Int32 index, CanNmClusterObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Explicit implementation so that code sorting through ISortableCollection reaches the
		/// base list sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
	}
}
