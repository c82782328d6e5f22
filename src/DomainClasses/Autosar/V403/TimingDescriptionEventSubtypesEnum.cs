/*
 * Lists the kinds of timing description event as named constants, numbered from zero in
 * declaration order, which is alphabetical.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TimingDescriptionEventSubtypesEnum
    {
        /// <summary>
        /// TD_EVENT_BSW is 0, so a field of this type that is never assigned holds this value.
        /// </summary>
        TD_EVENT_BSW, 
        TD_EVENT_BSW_INTERNAL_BEHAVIOR, 
        TD_EVENT_BSW_MODE_DECLARATION, 
        TD_EVENT_BSW_MODULE, 
        TD_EVENT_COM, 
        TD_EVENT_COMPLEX, 
        TD_EVENT_CYCLE_START, 
        TD_EVENT_FRAME, 
        TD_EVENT_FR_CLUSTER_CYCLE_START, 
        TD_EVENT_I_PDU, 
        TD_EVENT_I_SIGNAL, 
        TD_EVENT_MODE_DECLARATION, 
        TD_EVENT_OPERATION, 
        TD_EVENT_SWC_INTERNAL_BEHAVIOR, 
        TD_EVENT_TT_CAN_CYCLE_START, 
        TD_EVENT_VARIABLE_DATA_PROTOTYPE, 
        TD_EVENT_VFB, 
        TIMING_DESCRIPTION_EVENT
    }
    // ReSharper restore InconsistentNaming
}
