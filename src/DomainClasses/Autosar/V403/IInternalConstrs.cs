using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInternalConstrs
  public partial interface IInternalConstrs : IAutosarObject
  {
    // Model Attributes (Element or Reference or Aggregation) (LOWER-LIMIT)     
    Limit LowerLimit
    {
      // The limits are settable whole objects and may be null when the bound is absent.
      get;
      set;
    }
    // Model Attributes (Element or Reference or Aggregation) (UPPER-LIMIT)     
    Limit UpperLimit
    {
      get;
      set;
    }
    // Model Attributes (Element or Reference or Aggregation) (SCALE-CONSTRS)     
    IScaleConstrCollection ScaleConstrs   {
      get;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: max-gradient)
    string MaxGradient
    {
      // The gradient and difference are stored as strings, so parsing and unit checks are left to
      // callers.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: max-diff)
    string MaxDiff
    {
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: monotony)
    MonotonyEnum Monotony
    {
      // Read it only when HasMonotony is true; otherwise it holds the enum default.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: monotony)
    bool HasMonotony
    {
      // Flags whether Monotony was given, since the enum has no value meaning unset.
      get;
      set ;
    }
    Limit CreateLowerLimit();
    Limit CreateUpperLimit();
  }
    #endregion
}
