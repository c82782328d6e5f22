using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This is a generated class implementing an AUTOSAR meta model collection
  /// that represents the role named "EVENTS ".
  /// </summary>
  /// <remarks>
  /// The definition of this role in the AUTOSAR meta model is the following:
  /// Declaration of the events that correspond to entity executions (each event
  /// triggers only one <tt>entity</tt> if active).<br/>
  /// Note that the implementations of the events identified by the
  /// <tt>timingEvent</tt>, <tt>backgroundEvent</tt>, <tt>internalTriggerOccurredEvent</tt> and
  /// <tt>externalTriggerOccurredEvent</tt> meta-attributes may be mapped to actual OS events in
  /// the runtime context of AUTOSAR BSW.
  /// </remarks>
  public class BswInternalBehavior_EventsCollection : AutosarObjectCollection<IBswInternalBehavior_Event>, IBswInternalBehavior_EventsCollection, ISortableCollection
  {
  #region Public member functions

    /// <summary>
    /// Constructs a new object.
    /// </summary>
    public BswInternalBehavior_EventsCollection()
    {
    }

    /// <summary>
    /// Constructs a new object with the specified parent.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR element of this object. Can be null.</param>
    public BswInternalBehavior_EventsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

  #endregion

    /// <summary>
    /// Typed views over the single event list, one for each concrete event kind. Each is created on
    /// first use by its getter.
    /// </summary>
    private IAutosarObjectCollection<BswBackgroundEvent> _bswBackgroundEvents;
    private IAutosarObjectCollection<BswExternalTriggerOccurredEvent> _bswExternalTriggerOccurredEvents;
    private IAutosarObjectCollection<BswInternalTriggerOccurredEvent> _bswInternalTriggerOccurredEvents;
    private IAutosarObjectCollection<BswModeSwitchEvent> _bswModeSwitchEvents;
    private IAutosarObjectCollection<BswModeSwitchedAckEvent> _bswModeSwitchedAckEvents;
    private IAutosarObjectCollection<BswTimingEvent> _bswTimingEvents;

    /// <summary>
    /// Lazily created view that holds only the BswBackgroundEvent members of this collection.
    /// </summary>
    public IAutosarObjectCollection<BswBackgroundEvent> BswBackgroundEvents
    {
      get
      {
        if (_bswBackgroundEvents == null)
        {
          _bswBackgroundEvents = new AutosarObjectChoiceSubcollection<BswBackgroundEvent, IBswInternalBehavior_Event>(this);
        }
        return _bswBackgroundEvents;
      }
    }

    /// <summary>
    /// Lazily created view that holds only the BswExternalTriggerOccurredEvent members of this
    /// collection.
    /// </summary>
    public IAutosarObjectCollection<BswExternalTriggerOccurredEvent> BswExternalTriggerOccurredEvents
    {
      get
      {
        if (_bswExternalTriggerOccurredEvents == null)
        {
          _bswExternalTriggerOccurredEvents = new AutosarObjectChoiceSubcollection<BswExternalTriggerOccurredEvent, IBswInternalBehavior_Event>(this);
        }
        return _bswExternalTriggerOccurredEvents;
      }
    }

    /// <summary>
    /// Lazily created view that holds only the BswInternalTriggerOccurredEvent members of this
    /// collection.
    /// </summary>
    public IAutosarObjectCollection<BswInternalTriggerOccurredEvent> BswInternalTriggerOccurredEvents
    {
      get
      {
        if (_bswInternalTriggerOccurredEvents == null)
        {
          _bswInternalTriggerOccurredEvents = new AutosarObjectChoiceSubcollection<BswInternalTriggerOccurredEvent, IBswInternalBehavior_Event>(this);
        }
        return _bswInternalTriggerOccurredEvents;
      }
    }

    /// <summary>
    /// Lazily created view that holds only the BswModeSwitchEvent members of this collection.
    /// </summary>
    public IAutosarObjectCollection<BswModeSwitchEvent> BswModeSwitchEvents
    {
      get
      {
        if (_bswModeSwitchEvents == null)
        {
          _bswModeSwitchEvents = new AutosarObjectChoiceSubcollection<BswModeSwitchEvent, IBswInternalBehavior_Event>(this);
        }
        return _bswModeSwitchEvents;
      }
    }

    /// <summary>
    /// Lazily created view that holds only the BswModeSwitchedAckEvent members of this collection.
    /// </summary>
    public IAutosarObjectCollection<BswModeSwitchedAckEvent> BswModeSwitchedAckEvents
    {
      get
      {
        if (_bswModeSwitchedAckEvents == null)
        {
          _bswModeSwitchedAckEvents = new AutosarObjectChoiceSubcollection<BswModeSwitchedAckEvent, IBswInternalBehavior_Event>(this);
        }
        return _bswModeSwitchedAckEvents;
      }
    }

    /// <summary>
    /// Lazily created view that holds only the BswTimingEvent members of this collection.
    /// </summary>
    public IAutosarObjectCollection<BswTimingEvent> BswTimingEvents
    {
      get
      {
        if (_bswTimingEvents == null)
        {
          _bswTimingEvents = new AutosarObjectChoiceSubcollection<BswTimingEvent, IBswInternalBehavior_Event>(this);
        }
        return _bswTimingEvents;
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
    public IBswInternalBehavior_Event this[string shortName]
    {
      get
      {
        // Returns the first event whose short name is equal, or null when none matches. Later
        // duplicates are never returned.
        IEnumerator leIter = this.GetEnumerator();
        while(leIter.MoveNext())
        {
          IBswInternalBehavior_Event entity = (IBswInternalBehavior_Event)leIter.Current;
          if(entity.ShortName == shortName)
          {
            return entity;
          }
        }

        return null;
      }
      set
      {
        // Acts on the first match only and then returns, whether it replaces the event or removes
        // it.
        for(int i = 0; i < this.Count; ++i)
        {
          if(this[i].ShortName == shortName)
          {
            if(value != null)
            {
              // The new event takes over the index of the matched one, so the order of the list
              // does not change.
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

        // With no match, a non-null value is appended even when its own short name differs from
        // the key.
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
    public void Add(IBswInternalBehavior_Event item)
    {
      base.Add(item);
      // Sets the back-reference after the item is stored, so every event added here has this
      // collection as its parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// This method creates a new element and adds it to the collection.
    /// </summary>
    /// <param name="shortName">The name of the element to be added.</param>
    public TT AddNew<TT>(string shortName) where TT : IBswInternalBehavior_Event, new()
    {
      // The event is stored and parented first, and its short name is assigned last.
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
    public void Insert(int index, IBswInternalBehavior_Event item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the inherited Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
