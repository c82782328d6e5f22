namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Subtypes of ISignalIPduGroup
    /// </summary>
    public enum ISignalIPduGroupSubtypesEnum : int
    {
        /// <summary>
        /// Zero is the only member, so the enum's default value is always I_SIGNAL_I_PDU_GROUP.
        /// </summary>
        I_SIGNAL_I_PDU_GROUP = 0,
    }
}
