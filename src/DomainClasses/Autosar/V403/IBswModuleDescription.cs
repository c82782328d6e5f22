/*
 * Declares a packageable blueprint describing a basic software module. It holds a module id,
 * documentation, provided entries and outgoing callbacks, module dependencies, provided and
 * required mode groups, released and required triggers, and internal behaviors. Every collection
 * has only a getter.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModuleDescription : IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        string ModuleId { get; set; }
        ISwComponentDocumentationCollection BswModuleDocumentations { get; }
        /// <summary>
        /// ProvidedEntrys and OutgoingCallbacks share one type but are separate lists; the same
        /// holds for the mode group pair and the trigger pair below.
        /// </summary>
        IBswModuleEntryRefConditionalCollection ProvidedEntrys { get; }
        IBswModuleEntryRefConditionalCollection OutgoingCallbacks { get; }
        IBswModuleDependencyCollection BswModuleDependencys { get; }
        IModeDeclarationGroupPrototypeCollection ProvidedModeGroups { get; }
        IModeDeclarationGroupPrototypeCollection RequiredModeGroups { get; }
        ITriggerCollection ReleasedTriggers { get; }
        ITriggerCollection RequiredTriggers { get; }
        IBswInternalBehaviorCollection InternalBehaviors { get; }
    }
}
