/*
 * Keeps hardware category references in a list. It makes the collection the ParentElement of each
 * item that enters through Add, AddNew or Insert, once the base list has stored it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

		// [WARNING: Manual modifications of the entire source file can be lost when the source file is regenerated]
		public class HwCategoryObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<HwCategoryObjectRef>, IHwCategoryObjectRefCollection
		{
				#region Public Constructors
				public HwCategoryObjectRefCollection() : base() { }

				public HwCategoryObjectRefCollection(IAutosarObjectBase parent)
						: base(parent)
				{
				}
				#endregion ~ Constructors

				#region IList<HwCategoryObjectRef> Members
				public new void Add(HwCategoryObjectRef item)
				{
						base.Add(item);
						item.ParentElement = this;
				}

				/// <summary>
				/// The item is built with the parameterless constructor, so it has no parent until
				/// it is stored and ParentElement is set to the collection.
				/// </summary>
				public HwCategoryObjectRef AddNew()
				{
						HwCategoryObjectRef newItem = new HwCategoryObjectRef();
						base.Add(newItem);
						newItem.ParentElement = this;
						return newItem;
				}

				public new void Insert(int index, HwCategoryObjectRef item)
				{
						base.Insert(index, item);
						item.ParentElement = this;
				}
				#endregion ~ IList<HwCategoryObjectRef> Members
		}
}
