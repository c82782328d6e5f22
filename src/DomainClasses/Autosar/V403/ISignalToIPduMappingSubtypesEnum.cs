namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Subtypes of ISignalToIPduMapping
    /// </summary>
    public enum ISignalToIPduMappingSubtypesEnum : int
    {
        /// <summary>
        /// Zero is the only member, so the enum's default value is always
        /// I_SIGNAL_TO_I_PDU_MAPPING.
        /// </summary>
        I_SIGNAL_TO_I_PDU_MAPPING = 0,
    }
}
