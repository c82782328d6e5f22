using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILimit
  public partial interface ILimit : IAttributeValueVariationPoint
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: interval-type)
    IntervalTypeEnum IntervalType
    {
      // Check HasIntervalType first, since the enum default could look like a chosen value.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: interval-type)
    bool HasIntervalType
    {
      get;
      set ;
    }
    string ValueAsString { get; set; }
  }
    #endregion
}
