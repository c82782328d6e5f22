using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInternalTriggerOccurredEvent
  public partial interface IInternalTriggerOccurredEvent : IRteEvent
  {
    // Model Attributes (Element or Reference or Aggregation) (EVENT-SOURCE-REF)     
    InternalTriggeringPointObjectRef EventSourceRef
    {
      // Get-only; the source triggering point is set on the returned reference object.
      get;
    }
  }
    #endregion
}
