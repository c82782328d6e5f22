namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum TdEventVariableDataPrototypeSubtypesEnum
    {
        /// <summary>
        /// Sole member, so every value of this type, including the default zero, is this one.
        /// </summary>
        TD_EVENT_VARIABLE_DATA_PROTOTYPE
    }
    // ReSharper restore InconsistentNaming
}
