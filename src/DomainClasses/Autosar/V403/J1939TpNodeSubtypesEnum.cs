/*
 * One member, J_1939_TP_NODE, with value 0, also the default; its digits stand as their own
 * segment.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public enum J1939TpNodeSubtypesEnum {
        
        J_1939_TP_NODE,
    }
}
