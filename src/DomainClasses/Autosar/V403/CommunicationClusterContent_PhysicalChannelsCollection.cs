using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection of CommunicationClusterContent_PhysicalChannel objects
  /// </summary>
  public class CommunicationClusterContent_PhysicalChannelsCollection : AutosarObjectCollection<ICommunicationClusterContent_PhysicalChannel>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationClusterContent_PhysicalChannel>, ICommunicationClusterContent_PhysicalChannelsCollection, ISortableCollection
  {
    #region Private fields

    /// <summary>
    /// Each bus-type view is built on first use and then cached, so repeated reads return the same
    /// subcollection instance.
    /// </summary>
    private IAutosarObjectCollection<CanPhysicalChannel> _canPhysicalChannels;
    private IAutosarObjectCollection<EthernetPhysicalChannel> _ethernetPhysicalChannels;
    private IAutosarObjectCollection<FlexrayPhysicalChannel> _flexrayPhysicalChannels;
    private IAutosarObjectCollection<LinPhysicalChannel> _linPhysicalChannels;
    private IAutosarObjectCollection<TtcanPhysicalChannel> _ttcanPhysicalChannels;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CommunicationClusterContent_PhysicalChannelsCollection class.
    /// </summary>
    public CommunicationClusterContent_PhysicalChannelsCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the CommunicationClusterContent_PhysicalChannelsCollection class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public CommunicationClusterContent_PhysicalChannelsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets a subcollection of CanPhysicalChannel objects.
    /// </summary>
    public IAutosarObjectCollection<CanPhysicalChannel> CanPhysicalChannels
    {
      get
      {
        if (_canPhysicalChannels == null)
        {
          // The subcollection is handed this collection, so it works over the same item list and
          // filters by CanPhysicalChannel rather than keeping a separate copy.
          _canPhysicalChannels = new AutosarObjectChoiceSubcollection<CanPhysicalChannel, ICommunicationClusterContent_PhysicalChannel>(this);
        }

        return _canPhysicalChannels;
      }
    }

    /// <summary>
    /// Gets a subcollection of EthernetPhysicalChannel objects.
    /// </summary>
    public IAutosarObjectCollection<EthernetPhysicalChannel> EthernetPhysicalChannels
    {
      get
      {
        if (_ethernetPhysicalChannels == null)
        {
          // Built once and cached, so every caller sees the same Ethernet view over this
          // collection's items.
          _ethernetPhysicalChannels = new AutosarObjectChoiceSubcollection<EthernetPhysicalChannel, ICommunicationClusterContent_PhysicalChannel>(this);
        }

        return _ethernetPhysicalChannels;
      }
    }

    /// <summary>
    /// Gets a subcollection of FlexrayPhysicalChannel objects.
    /// </summary>
    public IAutosarObjectCollection<FlexrayPhysicalChannel> FlexrayPhysicalChannels
    {
      get
      {
        if (_flexrayPhysicalChannels == null)
        {
          // Built once and cached, so every caller sees the same FlexRay view over this
          // collection's items.
          _flexrayPhysicalChannels = new AutosarObjectChoiceSubcollection<FlexrayPhysicalChannel, ICommunicationClusterContent_PhysicalChannel>(this);
        }

        return _flexrayPhysicalChannels;
      }
    }

    /// <summary>
    /// Gets a subcollection of LinPhysicalChannel objects.
    /// </summary>
    public IAutosarObjectCollection<LinPhysicalChannel> LinPhysicalChannels
    {
      get
      {
        if (_linPhysicalChannels == null)
        {
          // Built once and cached, so every caller sees the same LIN view over this collection's
          // items.
          _linPhysicalChannels = new AutosarObjectChoiceSubcollection<LinPhysicalChannel, ICommunicationClusterContent_PhysicalChannel>(this);
        }

        return _linPhysicalChannels;
      }
    }

    /// <summary>
    /// Gets a subcollection of TtcanPhysicalChannel objects.
    /// </summary>
    public IAutosarObjectCollection<TtcanPhysicalChannel> TtcanPhysicalChannels
    {
      get
      {
        if (_ttcanPhysicalChannels == null)
        {
          // Built once and cached, so every caller sees the same TTCAN view over this collection's
          // items.
          _ttcanPhysicalChannels = new AutosarObjectChoiceSubcollection<TtcanPhysicalChannel, ICommunicationClusterContent_PhysicalChannel>(this);
        }

        return _ttcanPhysicalChannels;
      }
    }

    /// <summary>
    /// Gets or sets a CommunicationClusterContent_PhysicalChannel by its short name.
    /// </summary>
    public ICommunicationClusterContent_PhysicalChannel this[string shortName]
    {
      get
      {
        // This is a linear scan that returns the first match, so a short name that appears twice
        // only ever yields its earliest item; null means there was no match.
        IEnumerator cO = GetEnumerator();
        while (cO.MoveNext())
        {
          ICommunicationClusterContent_PhysicalChannel currItem = (ICommunicationClusterContent_PhysicalChannel)cO.Current;

          if (currItem.ShortName == shortName)
          {
            return currItem;
          }
        }
        return null;
      }

      set
      {
        // The setter acts on the first item with the given short name: a non-null value replaces
        // it in place, null removes it, and a name with no match appends the value.
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              // The replaced item keeps its position, so the collection's order is unchanged.
              this[i] = value;
              // Ownership is set again after storing, so the new item points back at this
              // collection as its parent.
              value.ParentElement = this;
              return;
            }
            else
            {
              RemoveAt(i);
              return;
            }
          }
        }

        // If no item matched and the value is null, nothing happens, so setting a missing name to
        // null does not fail.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Adds the specified CommunicationClusterContent_PhysicalChannel item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    public void Add(ICommunicationClusterContent_PhysicalChannel item)
    {
      Add((IAutosarObjectBase)item);
      // The parent link is set after the base add and only once it has succeeded; a null item
      // would fail here on the dereference.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new CommunicationClusterContent_PhysicalChannel object with the specified short name to the end of the collection.
    /// </summary>
    /// <param name="shortName">The short name of the object to add.</param>
    public TT AddNew<TT>(string shortName) where TT : ICommunicationClusterContent_PhysicalChannel, new()
    {
      // The item is added to the collection before it gets its short name, so for a moment it sits
      // in the list with the default name from TT's constructor.
      TT newObj = new TT();
      Add(newObj);
      newObj.ParentElement = this;

      newObj.ShortName = shortName;

      return newObj;
    }

    /// <summary>
    /// Inserts an CommunicationClusterContent_PhysicalChannel item at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, ICommunicationClusterContent_PhysicalChannel item)
    {
      // The index follows the base Insert rules, so an index of Count appends to the end.
      Insert(index, (IAutosarObjectBase)item);
      item.ParentElement = this;
    }

    #endregion 

    #region Sort pattern

    /// <summary>
    /// Sorts the items of the collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // This explicit interface member forwards to the class's own Sort, so callers that hold only
      // the interface can still sort.
      this.Sort();
    }

    #endregion
  }
}
