using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IJ1939TpConnection
  public partial interface IJ1939TpConnection : IAutosarObject
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: broadcast)
    string Broadcast
    {
      // Broadcast is stored as text and not parsed at this level.
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (DATA-PDU-REF)     
    NPduObjectRef DataPduRef
    {
      // The data and direct PDUs are single references, while flow control allows several PDUs.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (DIRECT-PDU-REF)     
    NPduObjectRef DirectPduRef
    {
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (FLOW-CONTROL-PDU-REFS)     
    INPduObjectRefCollection FlowControlPduRefs   {
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (RECEIVER-REFS)     
    IJ1939TpNodeObjectRefCollection ReceiverRefs   {
      // Several receiver nodes can be referenced, but only one transmitter.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (TP-SDU-REFS)     
    IIPduObjectRefCollection TpSduRefs   {
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (TRANSMITTER-REF)     
    J1939TpNodeObjectRef TransmitterRef
    {
      // Get-only; pick the transmitting node through the returned reference.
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
