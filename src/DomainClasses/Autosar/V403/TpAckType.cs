namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TpAckType
    {
        /// <summary>
        /// The first member is the zero default, so an unassigned field reads as ACK_WITH_RT rather
        /// than NO_ACK.
        /// </summary>
        ACK_WITH_RT, 
        NO_ACK
    }
    // ReSharper restore InconsistentNaming
}
