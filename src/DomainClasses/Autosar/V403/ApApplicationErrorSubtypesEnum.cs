namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The values of the DEST attribute of a reference to an application error.
    /// </summary>
    public enum ApApplicationErrorSubtypesEnum
    {
        AP_APPLICATION_ERROR
    }
}
