using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInterpolationRoutine
  public partial interface IInterpolationRoutine : IAutosarObject
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: short-label)
    string ShortLabel
    {
      // The IsDefault flag is a string rather than a bool, so its text is not checked here.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: is-default)
    string IsDefault
    {
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (INTERPOLATION-ROUTINE-REF)     
    BswModuleEntryObjectRef InterpolationRoutineRef   {
      // Get-only; the routine entry is chosen through the returned reference object.
      get;
    }
  }
    #endregion
}
