/*
 * KEEP is 0 and NO_KEEP is 1, so an unset value reads as KEEP.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public enum KeepWithPreviousEnum {
        
        KEEP,
        
        NO_KEEP,
    }
}
