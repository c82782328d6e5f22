using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Class for interface IBswModeReceiverPolicyCollection.
	/// </summary>
	public class BswModeReceiverPolicyCollection : AutosarObjectCollection<BswModeReceiverPolicy>, IBswModeReceiverPolicyCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeReceiverPolicyCollection"/> class.
		/// </summary>
		public BswModeReceiverPolicyCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeReceiverPolicyCollection"/> class.
		/// </summary>
		/// <param name="parent">The parent of the new instance of the <see cref="BswModeReceiverPolicyCollection"/> class.</param>
		public BswModeReceiverPolicyCollection(IAutosarObjectBase parent)
			: base(parent)
		{ }

		/// <summary>
		/// Adds an instance of type BswModeReceiverPolicy to the collection.
		/// </summary>
		/// <param name="item">The item to be added.</param>
		public void Add(BswModeReceiverPolicy item)
		{
			// The item is added first and then reparented to the collection; a null item would
			// fail on the parent assignment after the add.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>Adds a new instance of the <see cref="BswModeReceiverPolicy"/> class.</summary>
		public BswModeReceiverPolicy AddNew ()
		{
			// The new item is created without a parent and gets the collection as parent right
			// after being added.
			var newItem = new BswModeReceiverPolicy();
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		}

		/// <summary>
		/// Inserts an instance of type BswModeReceiverPolicy into the collection.
		/// </summary>
		/// <param name="index">The zero-relative index at which to insert the item.</param>
		/// <param name="item">The item to be inserted.</param>
		public void Insert(int index, BswModeReceiverPolicy item)
		{
			// Insert follows the base index rules, and the inserted item is reparented to this
			// collection.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
