using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection that keeps ParentElement of each member pointing at the collection itself.
	/// </summary>
	public class CanCommunicationControllerConditionalCollection : AutosarObjectCollection<CanCommunicationControllerConditional>, ICanCommunicationControllerConditionalCollection, ISortableCollection
	{
		#region Constructors & Destructors

		/// <summary>
		/// Constructor
		/// </summary>
		public CanCommunicationControllerConditionalCollection() : base() { }

		/// <summary>
		/// Constructor using parent element
		/// </summary>
		public CanCommunicationControllerConditionalCollection(IAutosarObjectBase parent) : base(parent) { }

		#endregion

		#region Implements ICanCommunicationControllerConditionalCollection

		/// <summary>
		/// Adds an instance of type 'CanCommunicationControllerConditional' to the collection.
		/// </summary>
		public new void Add(CanCommunicationControllerConditional item)
		{
			// The parent is set after the base add, so if the base add throws the item keeps its
			// previous parent.
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Create a new 'CanCommunicationControllerConditional' instance and adds it to the collection.
		/// </summary>
		public CanCommunicationControllerConditional AddNew()
		{
			CanCommunicationControllerConditional item = new CanCommunicationControllerConditional();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}
		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		public new void Insert(int index, CanCommunicationControllerConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Explicit implementation so generic sorting code can reach the collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}

		#endregion
	}
}
