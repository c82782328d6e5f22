using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This is a generated class implementing an AUTOSAR meta model collection
  /// that contains objects of type <tt>BswInternalBehavior</tt> elements only.
  /// </summary>
  /// <remarks>
  /// The definition of the corresponding meta class in the AUTOSAR meta
  /// model is the following:
  /// Description of the internal behavior of a BSW module
  /// or of a complex device driver.<br/>
  /// Aspects covered by the definition of <tt>BswInternalBehavior </tt>are:<ul>
  /// <li>initialization dependency</li>
  /// <li>required/provided basic software<tt>AutosarInterface</tt></li>
  /// <li>required/provided ECU resources</li>
  /// <li>time dependency</li></ul>
  /// A <tt>BswInternalBehavior </tt>aggregates all events that can trigger
  /// the activation of entities. The class <tt>BswEvent</tt> is abstract
  /// and with each of its subclasses a different activation
  /// scenario is described.
  /// </remarks>
  public class BswInternalBehaviorCollection : AutosarObjectCollection<BswInternalBehavior>, IBswInternalBehaviorCollection, ISortableCollection
  {
  #region Public member functions

    /// <summary>
    /// Constructs a new object.
    /// </summary>
    public BswInternalBehaviorCollection()
    {
    }

    /// <summary>
    /// Constructs a new object with the specified parent.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR element of this object. Can be null.</param>
    public BswInternalBehaviorCollection(IAutosarObjectBase parent) : base(parent)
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
    public BswInternalBehavior this[string shortName]
    {
      get
      {
        // Linear search by short name. It returns the first hit, or null when nothing matches.
        IEnumerator leIter = this.GetEnumerator();
        while(leIter.MoveNext())
        {
          BswInternalBehavior entity = (BswInternalBehavior)leIter.Current;
          if(entity.ShortName == shortName)
          {
            return entity;
          }
        }

        return null;
      }
      set
      {
        // Only the first behavior with this name is replaced or removed, and later duplicates are
        // kept.
        for(int i = 0; i < this.Count; ++i)
        {
          if(this[i].ShortName == shortName)
          {
            if(value != null)
            {
              // Replacement happens in place, so the position of the behavior in the list is kept.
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

        // An unmatched non-null value is appended. Its short name may differ from the lookup key.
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
    public void Add(BswInternalBehavior item)
    {
      base.Add(item);
      // Every behavior added through this method gets this collection as its parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// This method creates a new element and adds it to the collection.
    /// </summary>
    /// <param name="shortName">The name of the element to be added.</param>
    public BswInternalBehavior AddNew(string shortName)
    {
      // Creates the behavior, stores it, sets its parent and only then assigns its short name.
      BswInternalBehavior entity = new BswInternalBehavior();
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
    public void Insert(int index, BswInternalBehavior item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit ISortableCollection member that forwards to the inherited Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
