/*
 * One member, IMPLEMENTATION_DATA_TYPE, with value 0, which is also this enum's default.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public enum ImplementationDataTypeSubtypesEnum {
        
        IMPLEMENTATION_DATA_TYPE,
    }
}
