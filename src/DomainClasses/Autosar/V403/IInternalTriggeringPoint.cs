using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInternalTriggeringPoint
  public partial interface IInternalTriggeringPoint : IIdentifiable
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: sw-impl-policy)
    SwImplPolicyEnum SwImplPolicy
    {
      // Paired with HasSwImplPolicy, which tells whether this value was actually given.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: sw-impl-policy)
    bool HasSwImplPolicy
    {
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (VARIATION-POINT)     
    VariationPoint VariationPoint
    {
      get;
      set;
    }
    /// <summary>Whether ReturnValueProvision is set (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
    bool HasReturnValueProvision { get { return false; } }
    /// <summary>ReturnValueProvision (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
    RteApiReturnValueProvisionEnum ReturnValueProvision { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IInternalTriggeringPoint.ReturnValueProvision is not set."); } }
  }
    #endregion
}
