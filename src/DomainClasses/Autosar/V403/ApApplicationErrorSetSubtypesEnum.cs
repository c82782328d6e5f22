namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The values of the DEST attribute of a reference to a set of application errors.
    /// </summary>
    public enum ApApplicationErrorSetSubtypesEnum
    {
        AP_APPLICATION_ERROR_SET
    }
}
