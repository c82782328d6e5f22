/*
 * Holds an ordered list of PortPrototypeBlueprintInitValue items and points each item's
 * ParentElement at this collection whenever an item is added, created or inserted through these
 * typed methods.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PortPrototypeBlueprintInitValueCollection : AutosarObjectCollection<PortPrototypeBlueprintInitValue>, IPortPrototypeBlueprintInitValueCollection
    {
        public PortPrototypeBlueprintInitValueCollection()
        { }

        public PortPrototypeBlueprintInitValueCollection(IAutosarObjectBase parent)
            : base(parent)
        { }

        public void Add(PortPrototypeBlueprintInitValue item)
        {
            // The cast picks the base-class overload. Without it, this call would resolve to this
            // same method and recurse.
            this.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        public PortPrototypeBlueprintInitValue AddNew()
        {
            PortPrototypeBlueprintInitValue newItem = new PortPrototypeBlueprintInitValue();
            this.Add((IAutosarObjectBase)newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        public void Insert(int index, PortPrototypeBlueprintInitValue item)
        {
            this.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
    }
}
