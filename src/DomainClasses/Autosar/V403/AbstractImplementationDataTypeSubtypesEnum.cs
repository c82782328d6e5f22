namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The values of the DEST attribute of a reference to an implementation data type of any kind.
    /// </summary>
    public enum AbstractImplementationDataTypeSubtypesEnum
    {
        STD_CPP_IMPLEMENTATION_DATA_TYPE,
        CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE,
        IMPLEMENTATION_DATA_TYPE
    }
}
