namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TimingDescriptionEventChainSubtypesEnum
    {
        /// <summary>
        /// Sole member, so a default-initialized field already holds this value.
        /// </summary>
        TIMING_DESCRIPTION_EVENT_CHAIN
    }
    // ReSharper restore InconsistentNaming
}
