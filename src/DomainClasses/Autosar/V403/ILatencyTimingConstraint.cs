using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILatencyTimingConstraint
  public partial interface ILatencyTimingConstraint : ITimingConstraint
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: latency-constraint-type)
    LatencyConstraintTypeEnum LatencyConstraintType
    {
      // Only meaningful when HasLatencyConstraintType is true.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: latency-constraint-type)
    bool HasLatencyConstraintType
    {
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (SCOPE-REF)     
    TimingDescriptionEventChainObjectRef ScopeRef
    {
      // Get-only; the event chain is chosen through the returned reference.
      get;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: minimum)
    MultidimensionalTime Minimum
    {
      // Minimum, Maximum and Nominal are set independently; nothing here checks that Minimum is
      // not above Maximum.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: maximum)
    MultidimensionalTime Maximum
    {
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: nominal)
    MultidimensionalTime Nominal
    {
      get;
      set ;
    }
  }
    #endregion
}
