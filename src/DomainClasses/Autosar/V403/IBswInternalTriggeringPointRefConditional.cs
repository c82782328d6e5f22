/*
 * Pairs a read-only reference to an internal triggering point with a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInternalTriggeringPointRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        BswInternalTriggeringPointObjectRef BswInternalTriggeringPointRef { get; }
        VariationPoint VariationPoint { get; set; }
    }
}
