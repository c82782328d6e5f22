namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TriggerSubtypesEnum
    {
        /// <summary>
        /// Sole member, so a default-initialized field already holds this value.
        /// </summary>
        TRIGGER
    }
    // ReSharper restore InconsistentNaming
}
