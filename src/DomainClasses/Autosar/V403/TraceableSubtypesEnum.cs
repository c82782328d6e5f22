/*
 * Names the kinds of traceable element, from timing constraints to text, numbered from zero in
 * alphabetical declaration order.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TraceableSubtypesEnum
    {
        AGE_CONSTRAINT, 
        ARBITRARY_EVENT_TRIGGERING, 
        BURST_PATTERN_EVENT_TRIGGERING, 
        CONCRETE_PATTERN_EVENT_TRIGGERING, 
        EVENT_TRIGGERING_CONSTRAINT, 
        EXECUTION_ORDER_CONSTRAINT, 
        EXECUTION_TIME_CONSTRAINT, 
        LATENCY_TIMING_CONSTRAINT, 
        OFFSET_TIMING_CONSTRAINT, 
        PERIODIC_EVENT_TRIGGERING, 
        SPORADIC_EVENT_TRIGGERING, 
        STRUCTURED_REQ, 
        SYNCHRONIZATION_TIMING_CONSTRAINT, 
        TIMING_CONSTRAINT, 
        /// <summary>
        /// TRACEABLE is 14; inserting a member before it renumbers it and every later member.
        /// </summary>
        TRACEABLE, 
        TRACEABLE_TEXT
    }
    // ReSharper restore InconsistentNaming
}
