/*
 * Keeps references to hardware description entities in a list. It sets the collection as
 * ParentElement of each item added through Add, AddNew or Insert, after the base list has stored
 * it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

		// [WARNING: Manual modifications of the entire source file can be lost when the source file is regenerated]
		public class HwDescriptionEntityObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<HwDescriptionEntityObjectRef>, IHwDescriptionEntityObjectRefCollection
		{
				#region Public Constructors
				public HwDescriptionEntityObjectRefCollection() : base() { }

				public HwDescriptionEntityObjectRefCollection(IAutosarObjectBase parent)
						: base(parent)
				{
				}
				#endregion ~ Constructors

				#region IList<HwDescriptionEntityObjectRef> Members
				public new void Add(HwDescriptionEntityObjectRef item)
				{
						base.Add(item);
						item.ParentElement = this;
				}

				/// <summary>
				/// The new reference starts without a parent, and Dest is not set here; it gets the
				/// collection as parent only after base.Add.
				/// </summary>
				public HwDescriptionEntityObjectRef AddNew()
				{
						HwDescriptionEntityObjectRef newItem = new HwDescriptionEntityObjectRef();
						base.Add(newItem);
						newItem.ParentElement = this;
						return newItem;
				}

				/// <summary>
				/// The index is passed to the base unchanged; ParentElement is set only after the
				/// base insert has returned.
				/// </summary>
				public new void Insert(int index, HwDescriptionEntityObjectRef item)
				{
						base.Insert(index, item);
						item.ParentElement = this;
				}
				#endregion ~ IList<HwDescriptionEntityObjectRef> Members
		}
}
