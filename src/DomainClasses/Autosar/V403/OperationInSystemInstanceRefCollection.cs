/*
 * Holds OperationInSystemInstanceRef items, and makes the collection itself the parent of each
 * item it adds, creates or inserts.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403 {
	public class OperationInSystemInstanceRefCollection:AutosarObjectCollection< OperationInSystemInstanceRef >, IOperationInSystemInstanceRefCollection {
		#region Constructor
		public OperationInSystemInstanceRefCollection()
			: base() {
		}

		public OperationInSystemInstanceRefCollection(IAutosarObjectBase parent)
			: base(parent) {
		}
		#endregion

		#region Methods
		/// <summary>
		/// These members hide the base ones with new, so the parent is set only when the call is
		/// made through this type; a call through a base-typed reference skips it.
		/// </summary>
		new public void Add(OperationInSystemInstanceRef item) {
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates the item with the parameterless constructor, so its parent is assigned only
		/// after it has been added.
		/// </summary>
		new public OperationInSystemInstanceRef AddNew() {
			OperationInSystemInstanceRef newItem = new OperationInSystemInstanceRef();
			base.Add(newItem);
			newItem.ParentElement = this;
			return (newItem);
		}

		new public void Insert(int index, OperationInSystemInstanceRef item) {
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
