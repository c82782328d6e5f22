/*
 * Typed collection contract for InterpolationRoutine entries, the type that
 * IInterpolationRoutineMapping exposes as InterpolationRoutines.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInterpolationRoutineCollection
  public partial interface IInterpolationRoutineCollection : IAutosarObjectCollection<InterpolationRoutine>
  {
        void Add(InterpolationRoutine item);
	    InterpolationRoutine AddNew();
	    void Insert(int index, InterpolationRoutine item);
  }
    #endregion
}
