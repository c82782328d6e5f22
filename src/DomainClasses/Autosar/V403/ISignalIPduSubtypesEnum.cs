namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Subtypes of ISignalIPdu
    /// </summary>
    public enum ISignalIPduSubtypesEnum : int
    {
        /// <summary>
        /// Zero is the only member, so the enum's default value is always I_SIGNAL_I_PDU.
        /// </summary>
        I_SIGNAL_I_PDU = 0,
    }
}
