using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A strongly typed collection of TtcanCommunicationControllerConditional objects.
	/// </summary>
	public class TtcanCommunicationControllerConditionalCollection : AutosarObjectCollection<TtcanCommunicationControllerConditional>, ITtcanCommunicationControllerConditionalCollection, ISortableCollection
	{
		/// <summary>
		/// Creates a new empty collection without parent element.
		/// </summary>
		public TtcanCommunicationControllerConditionalCollection()
		{
		}
		/// <summary>
		/// Creates a new empty collection with the given parent element.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public TtcanCommunicationControllerConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// Appends a TtcanCommunicationControllerConditional item to the current collection.
		/// </summary>
		/// <param name="item">A TtcanCommunicationControllerConditional item to push to back of list.</param>
		public void Add(TtcanCommunicationControllerConditional item)
		{
			// The cast makes this call the base non-generic Add instead of resolving back to this
			// overload, which would recurse.
			base.Add((IAutosarObjectBase)item);
			// Parent is set after the item is stored; a null item would throw here on the
			// ParentElement access.
			item.ParentElement = this;
		}
		/// <summary>
		/// Creates a new instance of type TtcanCommunicationControllerConditional and appends it to the current collection.
		/// </summary>
		/// <returns>A new instance of type TtcanCommunicationControllerConditional.</returns>
		public TtcanCommunicationControllerConditional AddNew()
		{
			TtcanCommunicationControllerConditional newInstance = new TtcanCommunicationControllerConditional();
			base.Add((IAutosarObjectBase)newInstance);
			newInstance.ParentElement = this;
			return newInstance;
		}
		/// <summary>
		/// Inserts a TtcanCommunicationControllerConditional item to a specific index in the current collection.
		/// </summary>
		/// <param name="index">Index where to insert the new value.</param>
		/// <param name="item">TtcanCommunicationControllerConditional object to insert.</param>
		public void Insert(int index, TtcanCommunicationControllerConditional item)
		{
			// The index rules, including the handling of an out-of-range index, come from the base
			// Insert; the item is re-parented only after that call succeeds.
			base.Insert(index, (IAutosarObjectBase)item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Explicit interface implementation, so Sort through ISortableCollection forwards to the
		/// collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
	}
}
