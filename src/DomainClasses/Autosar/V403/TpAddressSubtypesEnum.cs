namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TpAddressSubtypesEnum
    {
        /// <summary>
        /// Sole member, so a default-initialized field already holds this value.
        /// </summary>
        TP_ADDRESS
    }
    // ReSharper restore InconsistentNaming
}
