/*
 * Declares an identifiable dependency of one module on another. It names the target module by a
 * string id and lists required entries, expected callbacks, mixed service items and a variation
 * point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModuleDependency : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        string TargetModuleId { get; set; }
        /// <summary>
        /// RequiredEntrys and ExpectedCallbacks share one collection type but are kept as separate
        /// lists.
        /// </summary>
        IBswModuleEntryRefConditionalCollection RequiredEntrys { get; }
        IBswModuleEntryRefConditionalCollection ExpectedCallbacks { get; }
        IBswModuleDependency_ServiceItemsCollection ServiceItems { get; }
        VariationPoint VariationPoint { get; set; }
    }
}
