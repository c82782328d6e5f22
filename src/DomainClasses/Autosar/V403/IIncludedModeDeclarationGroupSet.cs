using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IIncludedModeDeclarationGroupSet
  public partial interface IIncludedModeDeclarationGroupSet : IAutosarObject
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: prefix)
    string Prefix { get; set ; }
    // Model Attributes (Element or Reference or Aggregation) (PARAM-DIRECT-VALUE: modeDeclarationGroupRef)     
    IModeDeclarationGroupObjectRefCollection ModeDeclarationGroupRefs   {
      // Get-only, so references are changed through the returned collection rather than by
      // replacing it.
      get;
    }
  }
    #endregion
}
