using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IIoHwAbstractionServerAnnotation
  public partial interface IIoHwAbstractionServerAnnotation : IGeneralAnnotation
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: age)
    MultidimensionalTime Age
    {
      // Age is a MultidimensionalTime, unlike the plain string attributes here.
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (ARGUMENT-REF)     
    ArgumentDataPrototypeObjectRef ArgumentRef
    {
      get;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: bsw-resolution)
    double BswResolution
    {
      // Read it only when HasBswResolution is set, because 0.0 cannot be told apart from an absent
      // value.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: bsw-resolution)
    bool HasBswResolution
    {
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (DATA-ELEMENT-REF)     
    VariableDataPrototypeObjectRef DataElementRef
    {
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (FAILURE-MONITORING-REF)     
    PortPrototypeObjectRef FailureMonitoringRef
    {
      get;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: filtering-debouncing)
    FilterDebouncingEnum FilteringDebouncing
    {
      // Each enum attribute below has a Has flag that marks whether it is present.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: filtering-debouncing)
    bool HasFilteringDebouncing
    {
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: pulse-test)
    PulseTestEnum PulseTest
    {
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: pulse-test)
    bool HasPulseTest
    {
      get;
      set ;
    }
  }
    #endregion
}
