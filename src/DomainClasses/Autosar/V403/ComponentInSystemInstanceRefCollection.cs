/*
 * Holds a list of ComponentInSystemInstanceRef items. After each add or insert through these
 * methods, it sets the item's ParentElement to the collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class ComponentInSystemInstanceRefCollection: AutosarObjectCollection<ComponentInSystemInstanceRef>, IComponentInSystemInstanceRefCollection
  {
    public ComponentInSystemInstanceRefCollection(): base() {}

    public ComponentInSystemInstanceRefCollection(IAutosarObjectBase parent): base(parent) {}

    public new void Add(ComponentInSystemInstanceRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public ComponentInSystemInstanceRef AddNew()
    {
      // The item is built without a parent, so its parent link comes only from the assignment made
      // after adding.
      ComponentInSystemInstanceRef item = new ComponentInSystemInstanceRef();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    public new void Insert(int index, ComponentInSystemInstanceRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
} // torneTec.DomainClasses.Autosar.V403
