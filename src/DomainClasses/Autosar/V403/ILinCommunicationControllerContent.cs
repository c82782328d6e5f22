/*
 * Content of a LIN communication controller that declares one member, a protocol version.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinCommunicationControllerContent
  public partial interface ILinCommunicationControllerContent : IAutosarObject
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: protocol-version)
    string ProtocolVersion
    {
      // Stored as a plain string, so this contract enforces no format.
      get;
      set ;
    }
  }
    #endregion
}
