using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IJ1939TpConfig
  public partial interface IJ1939TpConfig : ITpConfig
  {
    // Model Attributes (Element or Reference or Aggregation) (TP-ADDRESSES)     
    ITpAddressCollection TpAddresss   {
      // All three are get-only; nodes, connections and addresses are edited in place.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (TP-CONNECTIONS)     
    IJ1939TpConnectionCollection TpConnections   {
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (TP-NODES)     
    IJ1939TpNodeCollection TpNodes   {
      get;
    }
  }
    #endregion
}
