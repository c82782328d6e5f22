using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Object representing the collection of AUTOSAR-XML elements HwAttributeValue.
	/// </summary>
	public class HwAttributeValueCollection : AutosarObjectCollection<HwAttributeValue>, IHwAttributeValueCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeValueCollection"/> class with a default parent element.
		/// The default is <c>null</c>.
		/// </summary>
		public HwAttributeValueCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeValueCollection"/> class with a user-defined parent element.
		/// </summary>
		/// <param name="parent">The parent element of the collection.</param>
		public HwAttributeValueCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Adds a new instance of HwAttributeValue to the collection and sets its parent element.
		/// </summary>
		/// <param name="item">The HwAttributeValue instance to add to the collection.</param>
		public void Add(HwAttributeValue item)
		{
			// A null item is stored before the parent assignment throws.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new instance of HwAttributeValue to the collection and sets its parent element.
		/// </summary>
		/// <returns>The added element.</returns>
		public HwAttributeValue AddNew()
		{
			// Unlike the named collections, values have no short name, so AddNew takes no
			// argument.
			HwAttributeValue item = new HwAttributeValue();
			base.Add(item);
			item.ParentElement = this;
			return item;
		}

		/// <summary>
		/// Adds a new instance of HwAttributeValue to the collection at the specified position and sets its parent element.
		/// </summary>
		/// <param name="index">The position in the collection where the item has to be inserted.</param>
		/// <param name="item">The HwAttributeValue instance to add to the collection.</param>
		public void Insert(int index, HwAttributeValue item)
		{
			// The parent is set only after a successful insert.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
	}
}
