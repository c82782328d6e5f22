/*
 * Declares the shared shape of module entities. It covers accessed and managed mode groups,
 * activation points, called entries, issued triggers, plus read-only references to the implemented
 * entry and the scheduler name prefix.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModuleEntity : IExecutableEntity, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        IModeDeclarationGroupPrototypeRefConditionalCollection AccessedModeGroups { get; }
        IBswInternalTriggeringPointRefConditionalCollection ActivationPoints { get; }
        IBswModuleEntryRefConditionalCollection CalledEntrys { get; }
        /// <summary>
        /// Getter-only, so the implemented entry is changed through the returned reference object
        /// rather than replaced.
        /// </summary>
        BswModuleEntryObjectRef ImplementedEntryRef { get; }
        ITriggerRefConditionalCollection IssuedTriggers { get; }
        IModeDeclarationGroupPrototypeRefConditionalCollection ManagedModeGroups { get; }
        BswSchedulerNamePrefixObjectRef SchedulerNamePrefixRef { get; }
        /// <summary>
        /// The only settable member here; every collection and reference above is getter-only.
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }
}
