namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The values of the DEST attribute of a reference to an application error domain.
    /// </summary>
    public enum ApApplicationErrorDomainSubtypesEnum
    {
        AP_APPLICATION_ERROR_DOMAIN
    }
}
