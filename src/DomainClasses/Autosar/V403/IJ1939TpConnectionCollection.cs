/*
 * Typed collection contract for J1939TpConnection entries, the element type of
 * IJ1939TpConfig.TpConnections.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IJ1939TpConnectionCollection
  public partial interface IJ1939TpConnectionCollection : IAutosarObjectCollection<J1939TpConnection>
  {
        void Add(J1939TpConnection item);
	    J1939TpConnection AddNew();
	    void Insert(int index, J1939TpConnection item);
  }
    #endregion
}
