namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum VariableDataPrototypeSubtypesEnum
    {
        /// <summary>
        /// Sole member, so a default-initialized field already holds this value.
        /// </summary>
        VARIABLE_DATA_PROTOTYPE
    }
    // ReSharper restore InconsistentNaming
}
