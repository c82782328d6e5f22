/*
 * Keeps an ordered list of compu scales and makes each scale's ParentElement the collection itself
 * whenever it is added or inserted.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections;

    public class CompuScaleCollection : AutosarObjectCollection<CompuScale>, ICompuScaleCollection, IAutosarObjectCollection<CompuScale>, IAutosarObjectBase, IEnumerable, ISortableCollection
    {
        public CompuScaleCollection()
        {
        }

        public CompuScaleCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public void Add(CompuScale item)
        {
            base.Add(item);
            // Set after the base add, so it replaces any parent given to the scale's constructor.
            item.ParentElement = this;
        }

        public CompuScale AddNew()
        {
            CompuScale item = new CompuScale();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, CompuScale item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            // Exposes the collection's own Sort through ISortableCollection.
            this.Sort();
        }
    }
}
