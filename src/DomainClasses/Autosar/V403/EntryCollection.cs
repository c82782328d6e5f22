/*
 * Holds an ordered list of Entry items. Add, AddNew and Insert each store the item first and then
 * set its ParentElement to this collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class EntryCollection : AutosarObjectCollection<Entry>, IEntryCollection
  {
    public EntryCollection() : base()
    {
      
    }
    public EntryCollection(IAutosarObjectBase parent) : base(parent)
    {
      
    }
    #region IAutosarObjectCollection Members

    /// <summary>
    /// These hide the base methods, so a call through a base-typed reference skips the parent
    /// assignment.
    /// </summary>
    public new void Add(Entry item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    public Entry AddNew()
    {
      Entry newItem = new Entry();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }

    public new void Insert(int index, Entry item)
    {
      base.Insert(index,item);
      item.ParentElement = this;
    }




    #endregion
  }
}
