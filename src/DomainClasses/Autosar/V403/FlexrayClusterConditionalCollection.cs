/*
 * Keeps an ordered list of FlexrayClusterConditional items and sets each item's ParentElement to
 * this collection when it is added or inserted here; sorting is offered through
 * ISortableCollection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayClusterConditionalCollection : AutosarObjectCollection<FlexrayClusterConditional>, IFlexrayClusterConditionalCollection, ISortableCollection
    {

        public FlexrayClusterConditionalCollection()
            : base()
        {
        }

        public FlexrayClusterConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public void Add(FlexrayClusterConditional item)
        {
            base.Add(item);
            // The parent becomes the collection itself, not the object that owns the collection,
            // and is set only after base.Add returns.
            item.ParentElement = this;
        }

        public FlexrayClusterConditional AddNew()
        {
            FlexrayClusterConditional item = new FlexrayClusterConditional();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, FlexrayClusterConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #region ISortableCollection members
        /// <summary>
        /// this.Sort() binds to the inherited Sort, not back to this member, because an explicit
        /// interface member can only be called through the interface.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
        #endregion
    }
}
