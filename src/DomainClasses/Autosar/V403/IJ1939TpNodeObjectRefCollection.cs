/*
 * Holds J1939TpNodeObjectRef references, as IJ1939TpConnection.ReceiverRefs uses, rather than the
 * nodes themselves. AddNew takes no name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IJ1939TpNodeObjectRefCollection
  public partial interface IJ1939TpNodeObjectRefCollection : IAutosarObjectCollection<J1939TpNodeObjectRef>
  {
        void Add(J1939TpNodeObjectRef item);
	    J1939TpNodeObjectRef AddNew();
	    void Insert(int index, J1939TpNodeObjectRef item);
  }
    #endregion
}
