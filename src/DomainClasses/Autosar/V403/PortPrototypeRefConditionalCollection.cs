/*
 * Keeps an ordered list of PortPrototypeRefConditional items and sets each item's ParentElement to
 * this collection after it is added, created or inserted.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PortPrototypeRefConditionalCollection : AutosarObjectCollection<PortPrototypeRefConditional>, IPortPrototypeRefConditionalCollection
    {
        public PortPrototypeRefConditionalCollection()
        { }

        public PortPrototypeRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        { }

        public void Add(PortPrototypeRefConditional item)
        {
            // Casting to IAutosarObjectBase calls the base overload. The parent is set only after
            // that add returns, so a failing add leaves the item's parent unchanged.
            this.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        public PortPrototypeRefConditional AddNew()
        {
            PortPrototypeRefConditional newItem = new PortPrototypeRefConditional();
            this.Add((IAutosarObjectBase)newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        public void Insert(int index, PortPrototypeRefConditional item)
        {
            this.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
    }
}
