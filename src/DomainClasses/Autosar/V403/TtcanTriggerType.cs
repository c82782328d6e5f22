/*
 * Names seven TTCAN trigger types in alphabetical order; RX_TRIGGER is 0 and so the default value.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TtcanTriggerType
    {
        RX_TRIGGER, 
        TX_REF_TRIGGER, 
        TX_REF_TRIGGER_GAP, 
        TX_TRIGGER_MERGED, 
        TX_TRIGGER_SINGLE, 
        WATCH_TRIGGER, 
        WATCH_TRIGGER_GAP
    }
    // ReSharper restore InconsistentNaming
}
