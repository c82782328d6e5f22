namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Subtypes of ISignalTriggering
    /// </summary>
    public enum ISignalTriggeringSubtypesEnum : int
    {
        /// <summary>
        /// Zero is the only member, so the enum's default value is always I_SIGNAL_TRIGGERING.
        /// </summary>
        I_SIGNAL_TRIGGERING = 0,
    }
}
