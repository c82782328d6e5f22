namespace torneTec.DomainClasses.Autosar.V403
{
    // ReSharper disable InconsistentNaming

    public enum VariableDataPrototypeSubtypesEnum
    {
        /// <summary>
        /// First member, so a default-initialized field already holds this value.
        /// </summary>
        VARIABLE_DATA_PROTOTYPE,

        /// <summary>
        /// A field of a service interface (adaptive platform), the data element of a field sender
        /// com spec.
        /// </summary>
        FIELD
    }
    // ReSharper restore InconsistentNaming
}
