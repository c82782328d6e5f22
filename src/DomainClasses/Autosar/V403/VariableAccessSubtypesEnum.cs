namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum VariableAccessSubtypesEnum
    {
        /// <summary>
        /// Sole member, so a default-initialized field already holds this value.
        /// </summary>
        VARIABLE_ACCESS
    }
    // ReSharper restore InconsistentNaming
}
