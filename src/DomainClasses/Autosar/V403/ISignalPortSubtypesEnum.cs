namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Subtypes of ISignalPort
    /// </summary>
    public enum ISignalPortSubtypesEnum : int
    {
        /// <summary>
        /// Zero is the only member, so the enum's default value is always I_SIGNAL_PORT.
        /// </summary>
        I_SIGNAL_PORT = 0,
    }
}
