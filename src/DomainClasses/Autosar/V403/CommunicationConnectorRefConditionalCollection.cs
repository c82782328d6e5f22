using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Collection of CommunicationConnectorRefConditional objects
  /// </summary>
  public class CommunicationConnectorRefConditionalCollection : AutosarObjectCollection<CommunicationConnectorRefConditional>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CommunicationConnectorRefConditional>, ICommunicationConnectorRefConditionalCollection
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CommunicationConnectorRefConditionalCollection class.
    /// </summary>
    public CommunicationConnectorRefConditionalCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the CommunicationConnectorRefConditionalCollection class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public CommunicationConnectorRefConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Adds the specified CommunicationConnectorRefConditional item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    public void Add(CommunicationConnectorRefConditional item)
    {
      Add((IAutosarObjectBase)item);
      // The parent link is set after the base add succeeds, so a null item throws here.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new CommunicationConnectorRefConditional object to the end of the collection.
    /// </summary>
    public CommunicationConnectorRefConditional AddNew()
    {
      // The new entry's connector reference is created lazily, and it has no variation point until
      // one is added.
      CommunicationConnectorRefConditional newObj = new CommunicationConnectorRefConditional();
      Add(newObj);
      newObj.ParentElement = this;

      return newObj;
    }

    /// <summary>
    /// Inserts an CommunicationConnectorRefConditional item at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, CommunicationConnectorRefConditional item)
    {
      // The index follows the base Insert bounds, so Count appends the item.
      Insert(index, (IAutosarObjectBase)item);
      item.ParentElement = this;
    }

    #endregion 
  }
}
