/*
 * List of NPduObjectRef items in which Add, AddNew and Insert each set the item's parent to this
 * collection once it is in the list.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class NPduObjectRefCollection : AutosarObjectCollection<NPduObjectRef>, INPduObjectRefCollection
 {
  // CTORS
  public NPduObjectRefCollection()
  {
  }

  public NPduObjectRefCollection(IAutosarObjectBase parent)
   : base(parent)
  {
  }

  public void Add(NPduObjectRef item)
  {
   base.Add(item);
   item.ParentElement = this;
  }

  public NPduObjectRef AddNew()
  {
   NPduObjectRef newItem = new NPduObjectRef();
   base.Add(newItem); 
   newItem.ParentElement = this;
   return newItem;
  }

  public void Insert(int index, NPduObjectRef item)
  {
   base.Insert(index, item);
   item.ParentElement = this;
  }
 }
}
