/*
 * Keeps an ordered list of SocketConnectionIpduIdentifier objects, such as the Pdus of a socket
 * connection, and points each item's ParentElement at this collection when it is added through
 * Add, AddNew or Insert.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
  #region Using Directives

  using System.Collections.Generic;


  using torneTec.DomainClasses.Autosar.Foundation;

  #endregion

  /// <summary>
  /// This object represents a collection of SocketConnectionIpduIdentifier objects.
  /// </summary>
  public class SocketConnectionIpduIdentifierCollection : AutosarObjectCollection<SocketConnectionIpduIdentifier>, ISocketConnectionIpduIdentifierCollection
    {

    #region Constructors
    #region IAutosarCollection implementations

    public SocketConnectionIpduIdentifierCollection()
    {
      
    }

    public SocketConnectionIpduIdentifierCollection(IAutosarObjectBase parent)
			: base(parent)
    {
    }
    #endregion
    #endregion

    #region IList Members

    /// <summary>
    /// Hides the base Add with new, so a call through a base-class reference runs the base Add and
    /// skips the ParentElement assignment; Insert below behaves the same way.
    /// </summary>
    public new void Add(SocketConnectionIpduIdentifier item) {
      base.Add(item);
      item.ParentElement = this;
    }

    public SocketConnectionIpduIdentifier AddNew(){
      // Created without a parent; its parent comes only from the assignment that follows the base
      // Add.
      SocketConnectionIpduIdentifier item = new SocketConnectionIpduIdentifier();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    public new void Insert(int index, SocketConnectionIpduIdentifier item) {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
  }
}
