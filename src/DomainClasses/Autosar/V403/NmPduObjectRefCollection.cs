/*
 * Keeps an ordered list of NM PDU references and makes this collection the parent of each item
 * that is added or inserted.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class NmPduObjectRefCollection : AutosarObjectCollection<NmPduObjectRef>, INmPduObjectRefCollection
	{
		#region Constructors
		public NmPduObjectRefCollection()
			: base()
		{
		}

		public NmPduObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion


		#region Methods

		/// <summary>
		/// Hides the base Add with new, so the parent is set only when the call goes through this
		/// type.
		/// </summary>
		public new void Add(NmPduObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public NmPduObjectRef AddNew()
		{
			// Creates an empty reference, adds it and links its parent before returning it.
			NmPduObjectRef item = new NmPduObjectRef();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}

		public new void Insert(int index, NmPduObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
	}
}
