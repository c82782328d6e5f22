/*
 * Keeps an ordered list of SwcToEcuMapping objects. Add, Insert, AddNew and the short-name indexer
 * set each object they store to point back to the collection as its parent.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System;
  using System.Collections;
  
  
  public partial class SwcToEcuMappingCollection : AutosarObjectCollection<SwcToEcuMapping>, ISwcToEcuMappingCollection, ISortableCollection
  {
    public SwcToEcuMappingCollection()
      : base()
    {
    }
    
    public SwcToEcuMappingCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    
    /// <summary>
    /// Get scans linearly and returns the first entry with an equal ShortName, or null. Set
    /// replaces that entry, removes it when value is null, or appends value when nothing matches;
    /// the value's own ShortName is neither checked nor changed.
    /// </summary>
    public SwcToEcuMapping this[string shortName]
    {
      get
      {
        IEnumerator enumerator = ((IEnumerator)(this.GetEnumerator()));
        for (; enumerator.MoveNext() != false; )
        {
          SwcToEcuMapping iterObj = ((SwcToEcuMapping)(enumerator.Current));
          if ((iterObj.ShortName == shortName))
          {
            return iterObj;
          }
        }
        return null;
      }
      set
      {
        for (int index = 0; (index < this.Count); index = (index + 1))
        {
          if ((this[index].ShortName == shortName))
          {
            if ((value != null))
            {
              this[index] = value;
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(index);
            }
            return;
          }
        }
        if ((value != null))
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }
    
    public void Add(SwcToEcuMapping item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    public SwcToEcuMapping AddNew(string shortName)
    {
      SwcToEcuMapping newObj = new SwcToEcuMapping();
      base.Add(newObj);
      newObj.ParentElement = this;
      // The short name is assigned after the object has been added and parented.
      newObj.ShortName = shortName;
      return newObj;
    }
    
    public void Insert(int index, SwcToEcuMapping item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// An explicit ISortableCollection member that forwards to the collection's own Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
