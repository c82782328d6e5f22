using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IJ1939TpNode
  public partial interface IJ1939TpNode : IIdentifiable
  {
    // Model Attributes (Element or Reference or Aggregation) (CONNECTOR-REF)     
    CommunicationConnectorObjectRef ConnectorRef
    {
      // The connector and address are references, not owned objects.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (TP-ADDRESS-REF)     
    TpAddressObjectRef TpAddressRef
    {
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (VARIATION-POINT)     
    VariationPoint VariationPoint
    {
      get;
      set;
    }
  }
    #endregion
}
