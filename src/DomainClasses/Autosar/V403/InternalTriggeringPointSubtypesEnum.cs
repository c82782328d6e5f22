/*
 * One member, INTERNAL_TRIGGERING_POINT, with value 0, which is also this enum's default.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public enum InternalTriggeringPointSubtypesEnum {
        
        INTERNAL_TRIGGERING_POINT,
    }
}
