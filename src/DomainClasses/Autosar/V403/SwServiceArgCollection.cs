using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Auto-generated collection class.
  /// </summary>
  public class SwServiceArgCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.SwServiceArg>, ISwServiceArgCollection
  {
    #region Constructors/Destructors
    
    /// <summary>
    /// Constructor.
    /// </summary>
    public SwServiceArgCollection() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public SwServiceArgCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Indexer property to return item with key.
    /// </summary>
    public SwServiceArg this[string shortName]
    {
      get
      {
        // This is a linear search that returns the first item whose ShortName equals the key, or
        // null when none match.
        System.Collections.IEnumerator myEnumerator = this.GetEnumerator();
        while (myEnumerator.MoveNext())
        {
          SwServiceArg item = (SwServiceArg)myEnumerator.Current;
          if (item.ShortName == shortName)
          {
            return (SwServiceArg)item;
          }
        }

        return null;
      }
      set
      {
        // Setting a key replaces the first match in place, and a null value removes that match;
        // only the first duplicate is affected.
        for (int counter = 0; counter < this.Count; counter++)
        {
          if (this[counter].ShortName == shortName)
          {
            if (value != null)
            {
              this[counter] = value;
              value.ParentElement = this;
              return;
            }
            else
            {
              this.RemoveAt(counter);
              return;
            }
          }
        }
        //If set dont find something to update, we add it!
        if (value != null)
        {
          // When no item matches and the value is not null, the value is appended; a null value
          // for a missing key does nothing.
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Add item to collection.
    /// </summary>
    /// <param name="item">The item to add to collection.</param>
    public void Add(SwServiceArg item)
    {
      base.Add(item);
      // The parent is set after the base add; a null item reaches this line and throws.
      item.ParentElement = this;
    }

    public SwServiceArg AddNew(string shortName)
    {
      SwServiceArg newItem = new SwServiceArg();
      base.Add(newItem);
      newItem.ParentElement = this;
      // ShortName is set after the item is already in the collection, so it is present even if the
      // name is rejected.
      newItem.ShortName = shortName;
      return newItem;
    }

    /// <summary>
    /// Inserts the given item at the given index.
    /// </summary>
    /// <param name="index">Collection index.</param>
    /// <param name="item">The item to insert.</param>
    public void Insert(int index, SwServiceArg item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
