using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This is a generated class implementing an AUTOSAR meta model collection
  /// that contains objects of type <tt>BswInternalTriggeringPoint</tt> elements only.
  /// </summary>
  /// <remarks>
  /// The definition of the corresponding meta class in the AUTOSAR meta
  /// model is the following:
  /// This element represents the instantiation of a
  /// <tt>BswInternalTriggeringPointDef </tt>within the context of the
  /// BSW implementation (MCAL, CDD, ECUAL, OS).
  /// </remarks>
  public class BswInternalTriggeringPointCollection : AutosarObjectCollection<BswInternalTriggeringPoint>, IBswInternalTriggeringPointCollection, ISortableCollection
  {
  #region Public member functions

    /// <summary>
    /// Constructs a new object.
    /// </summary>
    public BswInternalTriggeringPointCollection()
    {
    }

    /// <summary>
    /// Constructs a new object with the specified parent.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR element of this object. Can be null.</param>
    public BswInternalTriggeringPointCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

  #endregion

    /// <summary>
    /// Gets or sets the object in the collection that has a 'short name' that matches the given argument.
    /// </summary>
    /// <param name="shortName">
    /// The short name of the element to get or set.
    /// </param>
    /// <remarks>
    /// If no object with the given name is found, the getter will return null.<br/>
    /// If no object with the given name is found and the setter receives null, nothing is done.<br/>
    /// If no object with the given name is found and the setter receives an object, this object is added to the collection.<br/>
    /// If an object with the given name is found and the setter receives null, the object in the collection is removed (same as calling <tt>Remove</tt>).<br/>
    /// If an object with the given name is found and the setter receives an object, the object in the collection is replaced with the new one.<br/>
    /// </remarks>
    public BswInternalTriggeringPoint this[string shortName]
    {
      get
      {
        // Returns the first triggering point with an equal short name, or null when there is none.
        IEnumerator leIter = this.GetEnumerator();
        while(leIter.MoveNext())
        {
          BswInternalTriggeringPoint entity = (BswInternalTriggeringPoint)leIter.Current;
          if(entity.ShortName == shortName)
          {
            return entity;
          }
        }

        return null;
      }
      set
      {
        // Acts on the first match only, so later entries with the same name are left untouched.
        for(int i = 0; i < this.Count; ++i)
        {
          if(this[i].ShortName == shortName)
          {
            if(value != null)
            {
              // Replacement happens in place, so the order of the list is kept.
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }

            return;
          }
        }

        // An unmatched non-null value is appended, even when its short name differs from the key.
        if(value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This method adds a new element to the collection.
    /// </summary>
    /// <param name="item">The element to be added to the collection.</param>
    public void Add(BswInternalTriggeringPoint item)
    {
      base.Add(item);
      // The parent link is set after the item is stored, so every item added here belongs to this
      // collection.
      item.ParentElement = this;
    }

    /// <summary>
    /// This method creates a new element and adds it to the collection.
    /// </summary>
    /// <param name="shortName">The name of the element to be added.</param>
    public BswInternalTriggeringPoint AddNew(string shortName)
    {
      // Stores and parents the new element before its short name is assigned.
      BswInternalTriggeringPoint entity = new BswInternalTriggeringPoint();
      base.Add(entity);
      entity.ParentElement = this;
      entity.ShortName = shortName;
      return entity;
    }

    /// <summary>
    /// This method inserts a new element in the collection.
    /// </summary>
    /// <param name="index">The element will be inserted in front of the element with this index (0 - insert at the beginning, this.Count - insert at the end).</param>
    /// <param name="item">The element to be inserted.</param>
    public void Insert(int index, BswInternalTriggeringPoint item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit interface member that forwards to the inherited Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
