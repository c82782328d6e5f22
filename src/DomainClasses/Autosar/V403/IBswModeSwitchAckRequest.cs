/*
 * Holds a timeout for a mode switch acknowledgement, alongside a separate bool flag.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModeSwitchAckRequest : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        double Timeout { get; set; }
        bool HasTimeout { get; set; }
    }
}
