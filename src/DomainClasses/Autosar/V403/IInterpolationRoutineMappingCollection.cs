/*
 * Typed collection contract for InterpolationRoutineMapping entries.
 * IInterpolationRoutineMappingSet exposes one through a getter-only property, so callers edit its
 * contents rather than replace it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInterpolationRoutineMappingCollection
  public partial interface IInterpolationRoutineMappingCollection : IAutosarObjectCollection<InterpolationRoutineMapping>
  {
        void Add(InterpolationRoutineMapping item);
	    InterpolationRoutineMapping AddNew();
	    void Insert(int index, InterpolationRoutineMapping item);
  }
    #endregion
}
