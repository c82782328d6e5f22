/*
 * Packageable element that declares a single getter-only collection of interpolation routine
 * mappings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInterpolationRoutineMappingSet
  public partial interface IInterpolationRoutineMappingSet : IPackageableElement
  {
    // Model Attributes (Element or Reference or Aggregation) (INTERPOLATION-ROUTINE-MAPPINGS)     
    IInterpolationRoutineMappingCollection InterpolationRoutineMappings   {
      // No setter is declared, so through this interface the mappings are changed via the returned
      // collection.
      get;
    }
  }
    #endregion
}
