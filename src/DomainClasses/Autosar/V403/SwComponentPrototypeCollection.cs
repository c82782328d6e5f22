/*
 * A list of SwComponentPrototype items addressable by short name, where every way of adding an
 * item sets its ParentElement to the collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  
  public class SwComponentPrototypeCollection : AutosarObjectCollection<SwComponentPrototype>, ISwComponentPrototypeCollection, ISortableCollection
  {
    public SwComponentPrototypeCollection()
    {
    }

    public SwComponentPrototypeCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public SwComponentPrototype this[string shortName]
    {
      get
      {
        // A linear scan that returns the first item whose ShortName equals the key, or null when
        // none does.
        System.Collections.IEnumerator enumerator6 = this.GetEnumerator();
        while (enumerator6.MoveNext())
        {
          SwComponentPrototype o6 = ((SwComponentPrototype)(enumerator6.Current));
          if ((o6.ShortName == shortName))
          {
            return o6;
          }
        }
        return null;
      }
      set
      {
        // Setting replaces the first item with that short name, removes that item when the value
        // is null, or appends a non-null value when no item matches. For example, setting null for
        // a missing name changes nothing.
        for (int i6 = 0; (i6 < Count); i6 = (i6 + 1))
        {
          if ((base[i6].ShortName == shortName))
          {
            if ((value != null))
            {
              base[i6] = value;
              value.ParentElement = this;
              return;
            }
            else
            {
              RemoveAt(i6);
              return;
            }
          }
        }
        if ((value != null))
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    public void Add(SwComponentPrototype item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public SwComponentPrototype AddNew(string shortName)
    {
      SwComponentPrototype newItem = new SwComponentPrototype();
      base.Add(newItem);
      newItem.ParentElement = this;
      // The short name is set after the item has been added and parented.
      newItem.ShortName = shortName;
      return newItem;
    }

    public void Insert(int index, SwComponentPrototype item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      // Forwards the interface call to the inherited Sort.
      Sort();
    }
  }
}
