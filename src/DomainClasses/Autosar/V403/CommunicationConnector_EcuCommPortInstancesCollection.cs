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
  /// Collection of CommunicationConnector_EcuCommPortInstance objects
  /// </summary>
  public class CommunicationConnector_EcuCommPortInstancesCollection : AutosarObjectCollection<ICommunicationConnector_EcuCommPortInstance>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICommunicationConnector_EcuCommPortInstance>, ICommunicationConnector_EcuCommPortInstancesCollection, ISortableCollection
  {
    #region Private fields

    /// <summary>
    /// Each port-type view is built on first use and then cached, so repeated reads return the same
    /// subcollection instance.
    /// </summary>
    private IAutosarObjectCollection<FramePort> _framePorts;
    private IAutosarObjectCollection<IPduPort> _iPduPorts;
    private IAutosarObjectCollection<ISignalPort> _iSignalPorts;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CommunicationConnector_EcuCommPortInstancesCollection class.
    /// </summary>
    public CommunicationConnector_EcuCommPortInstancesCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the CommunicationConnector_EcuCommPortInstancesCollection class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public CommunicationConnector_EcuCommPortInstancesCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets a subcollection of FramePort objects.
    /// </summary>
    public IAutosarObjectCollection<FramePort> FramePorts
    {
      get
      {
        if (_framePorts == null)
        {
          // The subcollection wraps this collection and exposes only the FramePort items, rather
          // than holding a separate list.
          _framePorts = new AutosarObjectChoiceSubcollection<FramePort, ICommunicationConnector_EcuCommPortInstance>(this);
        }

        return _framePorts;
      }
    }

    /// <summary>
    /// Gets a subcollection of IPduPort objects.
    /// </summary>
    public IAutosarObjectCollection<IPduPort> IPduPorts
    {
      get
      {
        if (_iPduPorts == null)
        {
          // Built once and cached, and it wraps this collection's items instead of copying them.
          _iPduPorts = new AutosarObjectChoiceSubcollection<IPduPort, ICommunicationConnector_EcuCommPortInstance>(this);
        }

        return _iPduPorts;
      }
    }

    /// <summary>
    /// Gets a subcollection of ISignalPort objects.
    /// </summary>
    public IAutosarObjectCollection<ISignalPort> ISignalPorts
    {
      get
      {
        if (_iSignalPorts == null)
        {
          // Built once and cached, and it wraps this collection's items instead of copying them.
          _iSignalPorts = new AutosarObjectChoiceSubcollection<ISignalPort, ICommunicationConnector_EcuCommPortInstance>(this);
        }

        return _iSignalPorts;
      }
    }

    /// <summary>
    /// Gets or sets a CommunicationConnector_EcuCommPortInstance by its short name.
    /// </summary>
    public ICommunicationConnector_EcuCommPortInstance this[string shortName]
    {
      get
      {
        // This is a linear scan that returns the first item with the given short name, or null if
        // there is none.
        IEnumerator cO = GetEnumerator();
        while (cO.MoveNext())
        {
          ICommunicationConnector_EcuCommPortInstance currItem = (ICommunicationConnector_EcuCommPortInstance)cO.Current;

          if (currItem.ShortName == shortName)
          {
            return currItem;
          }
        }
        return null;
      }

      set
      {
        // The setter acts on the first match: a non-null value replaces it in place, null removes
        // it, and an unmatched name appends the value. Setting a name that is not present to null
        // does nothing.
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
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
    /// Adds the specified CommunicationConnector_EcuCommPortInstance item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    public void Add(ICommunicationConnector_EcuCommPortInstance item)
    {
      Add((IAutosarObjectBase)item);
      // The parent is set after the base add succeeds, so the item points back at this collection.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new CommunicationConnector_EcuCommPortInstance object with the specified short name to the end of the collection.
    /// </summary>
    /// <param name="shortName">The short name of the object to add.</param>
    public TT AddNew<TT>(string shortName) where TT : ICommunicationConnector_EcuCommPortInstance, new()
    {
      TT newObj = new TT();
      // The item is added before its short name is assigned, so it briefly holds the name from
      // TT's constructor.
      Add(newObj);
      newObj.ParentElement = this;

      newObj.ShortName = shortName;

      return newObj;
    }

    /// <summary>
    /// Inserts an CommunicationConnector_EcuCommPortInstance item at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, ICommunicationConnector_EcuCommPortInstance item)
    {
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
      this.Sort();
    }

    #endregion
  }
}
