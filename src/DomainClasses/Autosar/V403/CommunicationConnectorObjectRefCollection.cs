using System;
using System.Security.Permissions;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection of CommunicationConnectorObjectRef objects
  /// </summary>
  public class CommunicationConnectorObjectRefCollection : AutosarObjectCollection<CommunicationConnectorObjectRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CommunicationConnectorObjectRef>, ICommunicationConnectorObjectRefCollection, ISortableCollection
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CommunicationConnectorObjectRefCollection class.
    /// </summary>
    public CommunicationConnectorObjectRefCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the CommunicationConnectorObjectRefCollection class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public CommunicationConnectorObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Adds the specified CommunicationConnectorObjectRef item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    public void Add(CommunicationConnectorObjectRef item)
    {
      Add((IAutosarObjectBase)item);
      // The parent link is set after the base add succeeds, so a null item throws here.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new CommunicationConnectorObjectRef object to the end of the collection.
    /// </summary>
    public CommunicationConnectorObjectRef AddNew()
    {
      // The new reference has no target, so Dest keeps its default until a target or DEST is
      // supplied.
      CommunicationConnectorObjectRef newObj = new CommunicationConnectorObjectRef();
      Add(newObj);
      newObj.ParentElement = this;

      return newObj;
    }

    /// <summary>
    /// Inserts an CommunicationConnectorObjectRef item at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, CommunicationConnectorObjectRef item)
    {
      // The index follows the base Insert bounds, so Count appends the item.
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
      // The explicit interface member forwards to the class's own Sort.
      this.Sort();
    }

    #endregion
  }
}
