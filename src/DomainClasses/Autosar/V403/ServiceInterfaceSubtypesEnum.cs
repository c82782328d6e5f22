namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The values of the DEST attribute of a reference to a service interface.
    /// </summary>
    public enum ServiceInterfaceSubtypesEnum
    {
        SERVICE_INTERFACE
    }
}
