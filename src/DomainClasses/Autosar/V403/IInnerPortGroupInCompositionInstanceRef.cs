using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInnerPortGroupInCompositionInstanceRef
  public partial interface IInnerPortGroupInCompositionInstanceRef : IAutosarObject
  {
    // Model Attributes (Element or Reference or Aggregation) (CONTEXT-REF)     
    ISwComponentPrototypeObjectRefCollection ContextRefs   {
      // Context references form an ordered collection, while the target is a single reference.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (TARGET-REF)     
    PortGroupObjectRef TargetRef   {
      // Get-only, so the target is changed on the returned reference object rather than by
      // assigning a new one.
      get;
    }
  }
    #endregion
}
