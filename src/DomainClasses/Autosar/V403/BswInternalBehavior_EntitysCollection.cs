using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This is a generated class implementing an AUTOSAR meta model collection
  /// that represents the role named "ENTITYS".
  /// </summary>
  /// <remarks>
  /// The definition of this role in the AUTOSAR meta model is the following:
  /// This association aggregates all <tt>BswInternalBehavior</tt>s'
  /// entities (i.e. <tt>BswSchedulableEntity</tt>,
  /// <tt>BswInterruptEntity</tt> and <tt>BswCalledEntity</tt>).
  /// </remarks>
  public class BswInternalBehavior_EntitysCollection : AutosarObjectCollection<IBswInternalBehavior_Entity>, IBswInternalBehavior_EntitysCollection, ISortableCollection
  {
  #region Public member functions

    /// <summary>
    /// Constructs a new object.
    /// </summary>
    public BswInternalBehavior_EntitysCollection()
    {
    }

    /// <summary>
    /// Constructs a new object with the specified parent.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR element of this object. Can be null.</param>
    public BswInternalBehavior_EntitysCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

  #endregion

    /// <summary>
    /// Typed views over the same entity list, created on first use by the matching property getter.
    /// Each view is constructed with this collection as its source.
    /// </summary>
    private IAutosarObjectCollection<BswCalledEntity> _bswCalledEntitys;
    private IAutosarObjectCollection<BswInterruptEntity> _bswInterruptEntitys;
    private IAutosarObjectCollection<BswSchedulableEntity> _bswSchedulableEntitys;

    /// <summary>
    /// Lazily created view that holds only the BswCalledEntity members of this collection, built
    /// the first time it is read.
    /// </summary>
    public IAutosarObjectCollection<BswCalledEntity> BswCalledEntitys
    {
      get
      {
        if (_bswCalledEntitys == null)
        {
          _bswCalledEntitys = new AutosarObjectChoiceSubcollection<BswCalledEntity, IBswInternalBehavior_Entity>(this);
        }
        return _bswCalledEntitys;
      }
    }

    /// <summary>
    /// Lazily created view that holds only the BswInterruptEntity members of this collection.
    /// </summary>
    public IAutosarObjectCollection<BswInterruptEntity> BswInterruptEntitys
    {
      get
      {
        if (_bswInterruptEntitys == null)
        {
          _bswInterruptEntitys = new AutosarObjectChoiceSubcollection<BswInterruptEntity, IBswInternalBehavior_Entity>(this);
        }
        return _bswInterruptEntitys;
      }
    }

    /// <summary>
    /// Lazily created view that holds only the BswSchedulableEntity members of this collection.
    /// </summary>
    public IAutosarObjectCollection<BswSchedulableEntity> BswSchedulableEntitys
    {
      get
      {
        if (_bswSchedulableEntitys == null)
        {
          _bswSchedulableEntitys = new AutosarObjectChoiceSubcollection<BswSchedulableEntity, IBswInternalBehavior_Entity>(this);
        }
        return _bswSchedulableEntitys;
      }
    }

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
    public IBswInternalBehavior_Entity this[string shortName]
    {
      get
      {
        // Linear scan that returns the first entry whose short name is equal. With duplicate names
        // the later entries are never reached, and an unmatched name yields null.
        IEnumerator leIter = this.GetEnumerator();
        while(leIter.MoveNext())
        {
          IBswInternalBehavior_Entity entity = (IBswInternalBehavior_Entity)leIter.Current;
          if(entity.ShortName == shortName)
          {
            return entity;
          }
        }

        return null;
      }
      set
      {
        // Only the first match is replaced or removed, and the method returns at once, so
        // duplicates after it are left untouched.
        for(int i = 0; i < this.Count; ++i)
        {
          if(this[i].ShortName == shortName)
          {
            if(value != null)
            {
              // The replacement keeps the slot of the old element, so the order of the collection
              // is preserved.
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

        // An unmatched name with a non-null value appends the value. The value's own short name is
        // not checked against the key.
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
    public void Add(IBswInternalBehavior_Entity item)
    {
      base.Add(item);
      // The parent is set after base.Add, so an item added through this method always points back
      // to this collection.
      item.ParentElement = this;
    }

    /// <summary>
    /// This method creates a new element and adds it to the collection.
    /// </summary>
    /// <param name="shortName">The name of the element to be added.</param>
    public TT AddNew<TT>(string shortName) where TT : IBswInternalBehavior_Entity, new()
    {
      // The element is added and parented before its short name is set, so the name is assigned
      // while the element already belongs to the collection.
      TT entity = new TT();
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
    public void Insert(int index, IBswInternalBehavior_Entity item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit ISortableCollection entry point that forwards to the inherited Sort of this
    /// collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
