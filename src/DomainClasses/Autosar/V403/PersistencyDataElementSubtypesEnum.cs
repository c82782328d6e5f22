namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The values of the DEST attribute of a reference to a persistency data element.
    /// </summary>
    public enum PersistencyDataElementSubtypesEnum
    {
        PERSISTENCY_DATA_ELEMENT
    }
}
