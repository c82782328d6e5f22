using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInterpolationRoutineMapping
  public partial interface IInterpolationRoutineMapping : IAutosarObject
  {
    // Model Attributes (Element or Reference or Aggregation) (INTERPOLATION-ROUTINE)     
    IInterpolationRoutineCollection InterpolationRoutines   {
      // One mapping holds several routines against a single record layout reference.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (SW-RECORD-LAYOUT-REF)     
    SwRecordLayoutObjectRef SwRecordLayoutRef
    {
      get;
    }
  }
    #endregion
}
