/*
 * Absolutely scheduled TTCAN timing with a communication cycle, a time mark string and a trigger
 * type guarded by HasTrigger.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanAbsolutelyScheduledTiming : IAutosarObject
    {
        ITtcanAbsolutelyScheduledTiming_CommunicationCycle CommunicationCycle { get; set; }
        System.String TimeMark { get; set; }
        TtcanTriggerType Trigger { get; set; }
        System.Boolean HasTrigger { get; set; }
    }
}
