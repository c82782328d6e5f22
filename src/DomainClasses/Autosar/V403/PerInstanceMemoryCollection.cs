/*
 * Holds PerInstanceMemory entries and keeps each added item's ParentElement pointing at the
 * collection. It offers lookup, replacement and removal by short name. Items added through Add,
 * Insert, AddNew or the name indexer are all reparented, and the ISortableCollection hook sorts
 * the items in place.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System;

  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Represents the AUTOSAR XML data type PerInstanceMemoryCollection.</summary>
  public class PerInstanceMemoryCollection : AutosarObjectCollection<PerInstanceMemory>, IPerInstanceMemoryCollection, IReferrableCollection, ISortableCollection
  {
    #region -= constructors =-

    /// <summary>Creates a new, empty collection of PerInstanceMemory elements.</summary>
    public PerInstanceMemoryCollection()
    {
    }

    /// <summary>This framework constructor is required to create a valid DomainClass instance.</summary>
    /// <param name="parent">The parent AUTOSAR object of this object.</param>
    public PerInstanceMemoryCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion


    #region -= IPerInstanceMemoryCollection =-

    /// <seealso cref="IPerInstanceMemoryCollection.this[System.String]"/>
    public PerInstanceMemory this[string shortName]
    {
      // A linear search returns the first item whose ShortName equals the key exactly, or null if
      // none does. The collection accepts duplicate names, and later items with the same name are
      // never returned here.
      get
      {
        System.Collections.IEnumerator enumerator = this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          PerInstanceMemory item = (PerInstanceMemory)enumerator.Current;
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      set
      {
        // Only the first match is affected: a non-null value replaces it in place, and null
        // removes it. With no match, a non-null value is appended and null does nothing.
        for (int i = 0; i < this.Count; i++)
	      {
	        if (this[i].ShortName == shortName)
	        {
	          if (value != null)
	          {
	            this[i] = value;
	            value.ParentElement = this;
	          }
	          else
	          {
	            this.RemoveAt(i);
	          }
	          return;
	        }  // end if
	      }
        if (value != null)
	      {
	        base.Add(value);
	        value.ParentElement = this;
	      }  // end if
      }
    }

    /// <seealso cref="System.Collections.Generic.List{T}.Add"/>
    public new void Add(PerInstanceMemory item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <seealso cref="System.Collections.Generic.List{T}.Insert"/>
    public new void Insert(int index, PerInstanceMemory item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <seealso cref="IPerInstanceMemoryCollection.AddNew(System.String)"/>
    public PerInstanceMemory AddNew(string shortName)
    {
      PerInstanceMemory retValue = new PerInstanceMemory();
      base.Add(retValue);
      retValue.ParentElement = this;
      // The item is appended before ShortName is set, with no check for an existing entry of the
      // same name.
      retValue.ShortName = shortName;
      return retValue;
    }
    #endregion


    #region -= ISortableCollection =-

    /// <summary>
    /// This explicit implementation forwards to the collection's parameterless Sort, which reorders
    /// the items in place.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
    #endregion
  }
}
