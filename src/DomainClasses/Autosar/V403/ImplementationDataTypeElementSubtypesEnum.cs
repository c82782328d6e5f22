/*
 * One member, IMPLEMENTATION_DATA_TYPE_ELEMENT, with value 0, which is also this enum's default.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public enum ImplementationDataTypeElementSubtypesEnum {
        
        IMPLEMENTATION_DATA_TYPE_ELEMENT,
    }
}
