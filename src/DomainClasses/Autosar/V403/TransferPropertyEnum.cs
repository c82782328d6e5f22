/*
 * Names five transfer property values in alphabetical order; PENDING, the first, is 0 and the
 * default.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TransferPropertyEnum
    {
        PENDING, 
        TRIGGERED, 
        TRIGGERED_ON_CHANGE, 
        TRIGGERED_ON_CHANGE_WITHOUT_REPETITION, 
        TRIGGERED_WITHOUT_REPETITION
    }
    // ReSharper restore InconsistentNaming
}
