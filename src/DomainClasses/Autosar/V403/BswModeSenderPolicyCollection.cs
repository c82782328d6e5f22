using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Class for interface IBswModeSenderPolicyCollection.
	/// </summary>
	public class BswModeSenderPolicyCollection : AutosarObjectCollection<BswModeSenderPolicy>, IBswModeSenderPolicyCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeSenderPolicyCollection"/> class.
		/// </summary>
		public BswModeSenderPolicyCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeSenderPolicyCollection"/> class.
		/// </summary>
		/// <param name="parent">The parent of the new instance of the <see cref="BswModeSenderPolicyCollection"/> class.</param>
		public BswModeSenderPolicyCollection(IAutosarObjectBase parent)
			: base(parent)
		{ }

		/// <summary>
		/// Adds an instance of type BswModeSenderPolicy to the collection.
		/// </summary>
		/// <param name="item">The item to be added.</param>
		public void Add(BswModeSenderPolicy item)
		{
			// The item is added before being reparented; a null item would fail on the parent
			// assignment after being added.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>Adds a new instance of the <see cref="BswModeSenderPolicy"/> class.</summary>
		public BswModeSenderPolicy AddNew ()
		{
			// The new policy receives the collection as its parent after it has been added.
			var newItem = new BswModeSenderPolicy();
			base.Add(newItem);
			newItem.ParentElement = this;
			return newItem;
		}

		/// <summary>
		/// Inserts an instance of type BswModeSenderPolicy into the collection.
		/// </summary>
		/// <param name="index">The zero-relative index at which to insert the item.</param>
		/// <param name="item">The item to be inserted.</param>
		public void Insert(int index, BswModeSenderPolicy item)
		{
			// The inserted item is reparented to this collection after the base insert.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
