/*
 * Keeps a named list of timing requirements and re-points each item's ParentElement at this
 * collection whenever the item enters through the members declared here. Eleven typed
 * subcollection properties are each built over this collection the first time they are read, and
 * that instance is reused afterwards. The string indexer finds, replaces, removes or appends items
 * by ShortName using a linear scan. The hiding Add, AddNew and Insert forward to the base list
 * first and set the parent afterwards. These members hide the base ones rather than override them,
 * so a call made through a base-typed reference reaches the base member instead.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region TimingExtension_TimingRequirementsCollection
  ///<summary>
  /// Collection of ITimingExtension_TimingRequirement objects.
  /// 
  /// xml name: TIMING-REQUIREMENTS  
  ///</summary>
  public class TimingExtension_TimingRequirementsCollection : AutosarObjectCollection<ITimingExtension_TimingRequirement>, ITimingExtension_TimingRequirementsCollection
  {
    public TimingExtension_TimingRequirementsCollection() { }
    /// <summary>
    /// Forwards the owning element to the base constructor; the parameterless form above passes
    /// none.
    /// </summary>
    public TimingExtension_TimingRequirementsCollection(IAutosarObjectBase parent) : base(parent) { }

    #region  ITimingExtension_TimingRequirement subcollection properties

    /// <summary>
    /// Stays null until AgeConstraints is first read. The getter then builds the subcollection
    /// once, handing it this collection as its source, and every later read returns that same
    /// instance.
    /// </summary>
    private IAutosarObjectCollection<AgeConstraint> _ageConstraints = null;

    ///<summary>
    /// Subcollection of AgeConstraint objects.
    ///</summary>
    public IAutosarObjectCollection<AgeConstraint> AgeConstraints
    {
      get
      {
        // Because creation is lazy, a collection whose subcollection properties are never read
        // never allocates any of them.
        if (_ageConstraints == null)
        {
          _ageConstraints = new AutosarObjectChoiceSubcollection<AgeConstraint, ITimingExtension_TimingRequirement>(this);
        }

        return _ageConstraints;
      }
    }

    /// <summary>
    /// Uses the same lazy, create-once pattern as _ageConstraints, with ArbitraryEventTriggering as
    /// the element type.
    /// </summary>
    private IAutosarObjectCollection<ArbitraryEventTriggering> _arbitraryEventTriggerings = null;

    ///<summary>
    /// Subcollection of ArbitraryEventTriggering objects.
    ///</summary>
    public IAutosarObjectCollection<ArbitraryEventTriggering> ArbitraryEventTriggerings
    {
      get
      {
        if (_arbitraryEventTriggerings == null)
        {
          _arbitraryEventTriggerings = new AutosarObjectChoiceSubcollection<ArbitraryEventTriggering, ITimingExtension_TimingRequirement>(this);
        }

        return _arbitraryEventTriggerings;
      }
    }

    private IAutosarObjectCollection<BurstPatternEventTriggering> _burstPatternEventTriggerings = null;

    ///<summary>
    /// Subcollection of BurstPatternEventTriggering objects.
    ///</summary>
    public IAutosarObjectCollection<BurstPatternEventTriggering> BurstPatternEventTriggerings
    {
      get
      {
        if (_burstPatternEventTriggerings == null)
        {
          _burstPatternEventTriggerings = new AutosarObjectChoiceSubcollection<BurstPatternEventTriggering, ITimingExtension_TimingRequirement>(this);
        }

        return _burstPatternEventTriggerings;
      }
    }

    private IAutosarObjectCollection<ConcretePatternEventTriggering> _concretePatternEventTriggerings = null;

    ///<summary>
    /// Subcollection of ConcretePatternEventTriggering objects.
    ///</summary>
    public IAutosarObjectCollection<ConcretePatternEventTriggering> ConcretePatternEventTriggerings
    {
      get
      {
        if (_concretePatternEventTriggerings == null)
        {
          _concretePatternEventTriggerings = new AutosarObjectChoiceSubcollection<ConcretePatternEventTriggering, ITimingExtension_TimingRequirement>(this);
        }

        return _concretePatternEventTriggerings;
      }
    }

    /// <summary>
    /// Uses the same create-on-first-read pattern; the second type argument ties each subcollection
    /// to the requirement interface of this collection.
    /// </summary>
    private IAutosarObjectCollection<ExecutionOrderConstraint> _executionOrderConstraints = null;

    ///<summary>
    /// Subcollection of ExecutionOrderConstraint objects.
    ///</summary>
    public IAutosarObjectCollection<ExecutionOrderConstraint> ExecutionOrderConstraints
    {
      get
      {
        if (_executionOrderConstraints == null)
        {
          _executionOrderConstraints = new AutosarObjectChoiceSubcollection<ExecutionOrderConstraint, ITimingExtension_TimingRequirement>(this);
        }

        return _executionOrderConstraints;
      }
    }

    private IAutosarObjectCollection<ExecutionTimeConstraint> _executionTimeConstraints = null;

    ///<summary>
    /// Subcollection of ExecutionTimeConstraint objects.
    ///</summary>
    public IAutosarObjectCollection<ExecutionTimeConstraint> ExecutionTimeConstraints
    {
      get
      {
        if (_executionTimeConstraints == null)
        {
          _executionTimeConstraints = new AutosarObjectChoiceSubcollection<ExecutionTimeConstraint, ITimingExtension_TimingRequirement>(this);
        }

        return _executionTimeConstraints;
      }
    }

    private IAutosarObjectCollection<LatencyTimingConstraint> _latencyTimingConstraints = null;

    ///<summary>
    /// Subcollection of LatencyTimingConstraint objects.
    ///</summary>
    public IAutosarObjectCollection<LatencyTimingConstraint> LatencyTimingConstraints
    {
      get
      {
        if (_latencyTimingConstraints == null)
        {
          _latencyTimingConstraints = new AutosarObjectChoiceSubcollection<LatencyTimingConstraint, ITimingExtension_TimingRequirement>(this);
        }

        return _latencyTimingConstraints;
      }
    }

    private IAutosarObjectCollection<OffsetTimingConstraint> _offsetTimingConstraints = null;

    ///<summary>
    /// Subcollection of OffsetTimingConstraint objects.
    ///</summary>
    public IAutosarObjectCollection<OffsetTimingConstraint> OffsetTimingConstraints
    {
      get
      {
        if (_offsetTimingConstraints == null)
        {
          _offsetTimingConstraints = new AutosarObjectChoiceSubcollection<OffsetTimingConstraint, ITimingExtension_TimingRequirement>(this);
        }

        return _offsetTimingConstraints;
      }
    }

    private IAutosarObjectCollection<PeriodicEventTriggering> _periodicEventTriggerings = null;

    ///<summary>
    /// Subcollection of PeriodicEventTriggering objects.
    ///</summary>
    public IAutosarObjectCollection<PeriodicEventTriggering> PeriodicEventTriggerings
    {
      get
      {
        if (_periodicEventTriggerings == null)
        {
          _periodicEventTriggerings = new AutosarObjectChoiceSubcollection<PeriodicEventTriggering, ITimingExtension_TimingRequirement>(this);
        }

        return _periodicEventTriggerings;
      }
    }

    /// <summary>
    /// Follows the same lazy pattern; repeated reads return one shared instance, so changes made
    /// through it are visible to every caller.
    /// </summary>
    private IAutosarObjectCollection<SporadicEventTriggering> _sporadicEventTriggerings = null;

    ///<summary>
    /// Subcollection of SporadicEventTriggering objects.
    ///</summary>
    public IAutosarObjectCollection<SporadicEventTriggering> SporadicEventTriggerings
    {
      get
      {
        if (_sporadicEventTriggerings == null)
        {
          _sporadicEventTriggerings = new AutosarObjectChoiceSubcollection<SporadicEventTriggering, ITimingExtension_TimingRequirement>(this);
        }

        return _sporadicEventTriggerings;
      }
    }

    private IAutosarObjectCollection<SynchronizationTimingConstraint> _synchronizationTimingConstraints = null;

    ///<summary>
    /// Subcollection of SynchronizationTimingConstraint objects.
    ///</summary>
    public IAutosarObjectCollection<SynchronizationTimingConstraint> SynchronizationTimingConstraints
    {
      get
      {
        if (_synchronizationTimingConstraints == null)
        {
          _synchronizationTimingConstraints = new AutosarObjectChoiceSubcollection<SynchronizationTimingConstraint, ITimingExtension_TimingRequirement>(this);
        }

        return _synchronizationTimingConstraints;
      }
    }

    #endregion  ITimingExtension_TimingRequirement subcollection properties


    #region  ITimingExtension_TimingRequirement Indexer

    ///<summary>
    /// Retrieves or replaces the ITimingExtension_TimingRequirement with the specified ShortName in the collection.
    /// A setter with a null value will remove any ITimingExtension_TimingRequirement object with the specified
    /// ShortName from the collection.
    ///</summary>
    public new ITimingExtension_TimingRequirement this[string shortName]
    {
      get
      {
        // Scans in enumeration order, and the first item whose ShortName equals shortName wins.
        // String == is ordinal and case-sensitive, so "a" does not find "A". With two items named
        // "A", only the earlier one can ever be returned.
        IEnumerator items = GetEnumerator();
        while (items.MoveNext())
        {
          ITimingExtension_TimingRequirement item = (ITimingExtension_TimingRequirement)items.Current;
          if (item.ShortName == shortName)
          {
            return item;
          }
        }

        // When nothing matches, including on an empty collection, the result is null rather than
        // an exception.
        return null;
      }
      set
      {
        // Walks by position so that the match can be replaced or removed in place. Only the first
        // match is touched, and the method returns right after it.
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              // The replacement takes the old item's index, so its position in the list is kept.
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              // Assigning null removes only the first item with that name. For example, with [A,
              // B, A], c["A"] = null leaves [B, A].
              RemoveAt(i);
            }
            return;
          }
        }

        // When no item matched, a non-null value is appended at the end and a null value changes
        // nothing.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    #endregion  ITimingExtension_TimingRequirement Indexer


    #region  Add Methods

    ///<summary>
    /// Adds a(n) ITimingExtension_TimingRequirement object to the collection.
    ///</summary>
    public new void Add(ITimingExtension_TimingRequirement item)
    {
      // The item is handed to the base list first, and its ParentElement is pointed at this
      // collection only afterwards.
      base.Add(item);
      item.ParentElement = this;
    }

    ///<summary>
    /// Adds a new instance of the specified generic type to the collection and modifies its ShortName.
    ///</summary>
    /// <param name="shortName">
    /// Name of the new object.
    /// </param>
    public TT AddNew<TT>(string shortName) where TT : ITimingExtension_TimingRequirement, new()
    {
      // The new() constraint lets the object be built here with its parameterless constructor.
      // ShortName is assigned only after the object is in the list and parented. This method does
      // not look for an existing item with the same name.
      TT newObj = new TT();
      base.Add(newObj);
      newObj.ParentElement = this;
      newObj.ShortName = shortName;

      return newObj;
    }

    #endregion  Add Methods


    #region  Insert Methods

    ///<summary>
    /// Inserts a(n) ITimingExtension_TimingRequirement object to the collection at the specified \a index.
    ///</summary>
    public new void Insert(int index, ITimingExtension_TimingRequirement item)
    {
      // The index goes straight to the base Insert. The parent is set only after the base call
      // returns.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion  Insert Methods


  }
  #endregion


}
