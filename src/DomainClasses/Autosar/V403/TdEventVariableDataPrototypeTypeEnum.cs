namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TdEventVariableDataPrototypeTypeEnum
    {
        /// <summary>
        /// The first member has value zero, so an unset field of this type reads as received.
        /// </summary>
        VARIABLE_DATA_PROTOTYPE_RECEIVED, 
        VARIABLE_DATA_PROTOTYPE_SENT
    }
    // ReSharper restore InconsistentNaming
}
