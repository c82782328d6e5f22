using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinConfigurableFrame
  public partial interface ILinConfigurableFrame : IAutosarObject
  {
    // Model Attributes (Element or Reference or Aggregation) (FRAME-REF)     
    LinFrameObjectRef FrameRef
    {
      // Get-only; pick the frame through the returned reference.
      get;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: message-id)
    string MessageId
    {
      // The message id is stored as a string and is not parsed.
      get;
      set ;
    }
  }
    #endregion
}
