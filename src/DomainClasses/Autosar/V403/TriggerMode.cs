namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TriggerMode
    {
        /// <summary>
        /// The default zero is DYNAMIC_PART_TRIGGER, not NONE.
        /// </summary>
        DYNAMIC_PART_TRIGGER, 
        NONE, 
        STATIC_OR_DYNAMIC_PART_TRIGGER, 
        STATIC_PART_TRIGGER
    }
    // ReSharper restore InconsistentNaming
}
