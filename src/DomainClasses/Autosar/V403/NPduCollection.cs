/*
 * Ordered list of NPdu objects that sets each added item's parent to the collection and supports
 * lookup, replacement and removal by short name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class NPduCollection : AutosarObjectCollection<NPdu>, INPduCollection
 {
  // CTORS
  public NPduCollection()
  {
  }

  public NPduCollection(IAutosarObjectBase parent)
   : base(parent)
  {
  }

  /// <summary>
  /// Lookup is a linear scan that returns the first item whose ShortName matches, or null when none
  /// does.
  /// </summary>
  public NPdu this[ string shortName ]
  {
   get
   {
    IEnumerator enumerator = GetEnumerator();
    while (enumerator.MoveNext())
    {
     NPdu current = (NPdu) enumerator.Current;
     if (current.ShortName == shortName)
     {
      return current;
     }
    }
    return null;
   }
   set
   {
    // Only the first match is affected: a non-null value replaces it in place, and null removes
    // it. With no match, a non-null value is appended and null does nothing. The value's own
    // ShortName is not compared with the key.
    for (Int32 currentIndex = 0; currentIndex < Count; currentIndex++)
    {
     if (this[currentIndex].ShortName == shortName)
     {
      if (value != null)
      {
       this[currentIndex] = value;
       value.ParentElement = this;
       return;
      }
      else
      {
       this.RemoveAt(currentIndex);
       return;
      }
     }
    }
    if (value != null)
    {
     base.Add(value);
     value.ParentElement = this;
    }
   }
  }

  public void Add(NPdu item)
  {
   base.Add(item);
   item.ParentElement = this;
  }

  /// <summary>
  /// The new item is already in the collection and parented before its short name is set.
  /// </summary>
  public NPdu AddNew(string shortName)
  {
   NPdu newItem = new NPdu();
   base.Add(newItem); 
   newItem.ParentElement = this;
   newItem.ShortName = shortName;
   return newItem;
  }

  public void Insert(int index, NPdu item)
  {
   base.Insert(index, item);
   item.ParentElement = this;
  }
 }
}
