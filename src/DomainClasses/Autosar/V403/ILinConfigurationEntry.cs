using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILinConfigurationEntry
  public partial interface ILinConfigurationEntry : IScheduleTableEntry
  {
    // Model Attributes (Element or Reference or Aggregation) (ASSIGNED-CONTROLLER-REF)     
    LinSlaveObjectRef AssignedControllerRef
    {
      // Get-only; the slave is chosen through the returned reference.
      get;
    }
  }
    #endregion
}
