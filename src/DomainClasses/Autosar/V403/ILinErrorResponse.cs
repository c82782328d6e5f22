using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinErrorResponse
  public partial interface ILinErrorResponse : IAutosarObject
  {
    // Model Attributes (Element or Reference or Aggregation) (FRAME-REF)     
    LinFrameTriggeringObjectRef FrameTriggeringRef
    {
      // The property is named FrameTriggeringRef but is mapped to the FRAME-REF element.
      get;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: response-error-position)
    string ResponseErrorPosition
    {
      // Kept as a string, so any position value is not checked here.
      get;
      set ;
    }
  }
    #endregion
}
