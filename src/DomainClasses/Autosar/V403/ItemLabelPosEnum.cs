/*
 * NEWLINE is 0, NEWLINE_IF_NECESSARY 1 and NO_NEWLINE 2, so an unset value reads as NEWLINE.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public enum ItemLabelPosEnum {
        
        NEWLINE,
        
        NEWLINE_IF_NECESSARY,
        
        NO_NEWLINE,
    }
}
