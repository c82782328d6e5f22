using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinEventTriggeredFrame
  public partial interface ILinEventTriggeredFrame : IFrame
  {
    // Model Attributes (Element or Reference or Aggregation) (COLLISION-RESOLVING-SCHEDULE-REF)     
    LinScheduleTableObjectRef CollisionResolvingScheduleRef
    {
      // A single schedule reference, while the unconditional frames below may be several
      // references.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (LIN-UNCONDITIONAL-FRAME-REFS)     
    ILinUnconditionalFrameObjectRefCollection LinUnconditionalFrameRefs   {
      get;
    }
  }
    #endregion
}
