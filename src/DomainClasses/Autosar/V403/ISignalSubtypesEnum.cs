namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Subtypes of ISignal
    /// </summary>
    public enum ISignalSubtypesEnum : int
    {
        /// <summary>
        /// Zero is the only member, so the enum's default value is always I_SIGNAL.
        /// </summary>
        I_SIGNAL = 0,
    }
}
