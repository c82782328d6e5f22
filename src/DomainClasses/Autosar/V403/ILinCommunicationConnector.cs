using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinCommunicationConnector
  public partial interface ILinCommunicationConnector : ICommunicationConnector
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: initial-nad)
    string InitialNad
    {
      // The initial node address is kept as a string, so its range is not checked here.
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (LIN-CONFIGURABLE-FRAMES)     
    ILinConfigurableFrameCollection LinConfigurableFrames   {
      // Plain and ordered configurable frames are kept in two separate collections.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (LIN-ORDERED-CONFIGURABLE-FRAMES)     
    ILinOrderedConfigurableFrameCollection LinOrderedConfigurableFrames   {
      get;
    }
  }
    #endregion
}
