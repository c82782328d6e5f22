/*
 * Holds FibexElementRefConditional items, and every way of adding one sets the item's
 * ParentElement to this collection so the item points back to its owner. AddNew creates an empty
 * item, appends it and returns it for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    public class FibexElementRefConditionalCollection : AutosarObjectCollection<FibexElementRefConditional>, IFibexElementRefConditionalCollection {
        public FibexElementRefConditionalCollection() : base()
        {
        }
        public FibexElementRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        public void Add(FibexElementRefConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        public FibexElementRefConditional AddNew()
        {
            FibexElementRefConditional newElement = new FibexElementRefConditional();
            base.Add(newElement);
            newElement.ParentElement = this;
            return newElement;
        }
        public void Insert(int index, FibexElementRefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
