/*
 * Keeps an ordered list of SocketConnection objects and points each item's ParentElement at this
 * collection when it is added through Add, AddNew or Insert.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
  #region Using Directives

  using System.Collections.Generic;


  using torneTec.DomainClasses.Autosar.Foundation;

  #endregion

  /// <summary>
  /// This object represents a collection of SocketConnection objects.
  /// </summary>
  public class SocketConnectionCollection : AutosarObjectCollection<SocketConnection>, ISocketConnectionCollection
    {

    #region Constructors
    #region IAutosarCollection implementations

    public SocketConnectionCollection()
    {
      
    }

    public SocketConnectionCollection(IAutosarObjectBase parent)
			: base(parent)
    {
    }
    #endregion
    #endregion

    #region IList Members

    /// <summary>
    /// These methods hide the base ones with new, so a call through a base-class reference runs the
    /// base method and skips the ParentElement assignment.
    /// </summary>
    public new void Add(SocketConnection item) {
      base.Add(item);
      item.ParentElement = this;
    }

    public SocketConnection AddNew(){
      // Created without a parent; its parent comes only from the assignment below.
      SocketConnection item = new SocketConnection();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    public new void Insert(int index, SocketConnection item) {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
  }
}
