using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInvalidationPolicy
  public partial interface IInvalidationPolicy : IAutosarObject
  {
    // Model Attributes (Element or Reference or Aggregation) (DATA-ELEMENT-REF)     
    VariableDataPrototypeObjectRef DataElementRef
    {
      // Get-only; edit the referenced data element through the returned reference.
      get;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: handle-invalid)
    HandleInvalidEnum HandleInvalid
    {
      // Only meaningful when HasHandleInvalid is true.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: handle-invalid)
    bool HasHandleInvalid
    {
      get;
      set ;
    }
  }
    #endregion
}
