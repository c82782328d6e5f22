/*
 * CLOSED is 0, INFINITE 1 and OPEN 2, so default(IntervalTypeEnum) is CLOSED.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public enum IntervalTypeEnum {
        
        CLOSED,
        
        INFINITE,
        
        OPEN,
    }
}
