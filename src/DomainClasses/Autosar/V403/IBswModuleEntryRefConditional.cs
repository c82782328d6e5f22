/*
 * Pairs a read-only reference to a module entry with a settable variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModuleEntryRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        BswModuleEntryObjectRef BswModuleEntryRef { get; }
        VariationPoint VariationPoint { get; set; }
    }
}
