/*
 * Provides a typed list of unit references that makes itself the ParentElement of each item added
 * or inserted through its own methods. It also exposes sorting through ISortableCollection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class UnitObjectRefCollection : AutosarObjectCollection<UnitObjectRef>, IUnitObjectRefCollection, ISortableCollection
    {
        public UnitObjectRefCollection()
        {
        }

        public UnitObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// This hides the base Add rather than overriding it. A call through a variable typed as
        /// the base class runs the base method and does not set ParentElement.
        /// </summary>
        public new void Add(UnitObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a fresh reference, appends it, makes this list its parent and returns it for the
        /// caller to fill in.
        /// </summary>
        public new UnitObjectRef AddNew()
        {
            UnitObjectRef item = new UnitObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts at the given index like the base method, then sets the item's parent to this
        /// list.
        /// </summary>
        public new void Insert(int index, UnitObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation, so the sort is reached only through an ISortableCollection
        /// reference. It forwards to this collection's Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
