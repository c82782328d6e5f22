/*
 * A list of SwComponentPrototypeObjectRef items that sets each added or inserted reference's
 * ParentElement to the collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V403
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  
  public class SwComponentPrototypeObjectRefCollection : AutosarObjectCollection<SwComponentPrototypeObjectRef>, ISwComponentPrototypeObjectRefCollection, ISortableCollection
  {
    public SwComponentPrototypeObjectRefCollection()
    {
    }

    public SwComponentPrototypeObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public void Add(SwComponentPrototypeObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public SwComponentPrototypeObjectRef AddNew()
    {
      // Built with the parameterless constructor, so DEST and TargetPath start at their defaults.
      SwComponentPrototypeObjectRef newItem = new SwComponentPrototypeObjectRef();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }

    public void Insert(int index, SwComponentPrototypeObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      // Forwards the sort interface call to the inherited Sort.
      Sort();
    }
  }
}
