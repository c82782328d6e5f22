namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum UdpNmClusterSubtypesEnum
    {
        /// <summary>
        /// Sole member, so a default-initialized field already holds this value.
        /// </summary>
        UDP_NM_CLUSTER
    }
    // ReSharper restore InconsistentNaming
}
