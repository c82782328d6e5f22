/*
 * Declares the internal behavior of a basic software module. It exposes getter-only collections
 * for entities, events, trigger implementations, mode sender and receiver policies, internal
 * triggering points, service dependencies, per-instance parameters and scheduler name prefixes.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInternalBehavior : IInternalBehavior, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>
        /// The entity and event collections are mixed collections with typed views, unlike the
        /// single-type collections that follow.
        /// </summary>
        IBswInternalBehavior_EntitysCollection Entitys { get; }
        IBswInternalBehavior_EventsCollection Events { get; }
        IBswTriggerDirectImplementationCollection TriggerDirectImplementations { get; }
        IBswModeSenderPolicyCollection ModeSenderPolicys { get; }
        IBswModeReceiverPolicyCollection ModeReceiverPolicys { get; }
        IBswInternalTriggeringPointCollection InternalTriggeringPoints { get; }
        IBswServiceDependencyCollection ServiceDependencys { get; }
        IParameterDataPrototypeCollection PerInstanceParameters { get; }
        IBswSchedulerNamePrefixCollection SchedulerNamePrefixs { get; }
    }
}
