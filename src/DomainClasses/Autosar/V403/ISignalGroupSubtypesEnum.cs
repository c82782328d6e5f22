namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Subtypes of ISignalGroup
    /// </summary>
    public enum ISignalGroupSubtypesEnum : int
    {
        /// <summary>
        /// Zero is the only member, so the enum's default value is always I_SIGNAL_GROUP.
        /// </summary>
        I_SIGNAL_GROUP = 0,
    }
}
