using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents a collection of AutosarOperationArgumentInstance objects contained in a element.
  /// </summary>
  [Serializable()]
  public class AutosarOperationArgumentInstanceCollection : AutosarObjectCollection<AutosarOperationArgumentInstance>, IAutosarOperationArgumentInstanceCollection, IReferrableCollection
  {
    /// <summary>
    /// A default constructor for initialization. Needed for XML serialization.
    /// </summary>
    public AutosarOperationArgumentInstanceCollection()
      : base()
    { }

    /// <summary>
    /// Constructor for initializing the collection with reference to its parent.
    /// </summary>
    /// <param name="parent">Reference to the parent.</param>
    public AutosarOperationArgumentInstanceCollection(IAutosarObjectBase parent)
      : base(parent)
    { }




    /// <summary>
    /// Gets an AutosarOperationArgumentInstance object by short name. If no object is found, null is returned.
    /// </summary>
    public AutosarOperationArgumentInstance this[String shortName]
    {
      // Linear search by short name that returns the first match, or null when none matches.
      get
      {
        foreach (AutosarOperationArgumentInstance item in this)
        {
          if (item.ShortName == shortName)
            return item;
        }
        return null;
      }
      set
      {
        // Indexer setter: a matching entry is replaced, or removed when value is null. With no
        // match, a non-null value is appended.
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              // The value replaces the entry in place and keeps the same position.
              this[i] = value;
              value.ParentElement = this;
            }
            else
              this.RemoveAt(i);
            // Only the first entry with a matching name is affected.
            return;
          }
        }
        if (value != null)
        {
          // Appends when no entry has that name. Assigning null for a missing name does nothing.
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds an object to the end of a AutosarOperationArgumentInstanceCollection.
    /// </summary>
    /// <param name="item">The AutosarOperationArgumentInstance object to be added to the end of the AutosarOperationArgumentInstanceCollection.</param>
    public new void Add(AutosarOperationArgumentInstance item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates and adds a new instance of AutosarOperationArgumentInstance to the end of a AutosarOperationArgumentInstanceCollection.
    /// </summary>
    /// <returns>The AutosarOperationArgumentInstance object to be added to the end of the AutosarOperationArgumentInstanceCollection.</returns>
    public AutosarOperationArgumentInstance AddNew(String shortName)
    {
      // The short name is set only after the object has been added and given its parent.
      AutosarOperationArgumentInstance result = new AutosarOperationArgumentInstance();
      base.Add(result);
      result.ParentElement = this;
      result.ShortName = shortName;
      return result;
    }

    /// <summary>
    /// Inserts an object to a AutosarOperationArgumentInstanceCollection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based-index where item should be inserted.</param>
    /// <param name="item">The AutosarOperationArgumentInstance object to insert into the AutosarOperationArgumentInstanceCollection.</param>
    public new void Insert(int index, AutosarOperationArgumentInstance item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
