/*
 * Declares a basic software implementation. It ties together a release version, a behavior
 * reference, debug infos, preconfigured and recommended configuration references, a vendor API
 * infix, and vendor-specific module definition references.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswImplementation : IImplementation, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>
        /// Typed as string, so the contract places no format on the version text.
        /// </summary>
        string ArReleaseVersion { get; set; }
        BswInternalBehaviorObjectRef BehaviorRef { get; }
        IBswDebugInfoCollection DebugInfos { get; }
        IEcucModuleConfigurationValuesObjectRefCollection PreconfiguredConfigurationRefs { get; }
        IEcucModuleConfigurationValuesObjectRefCollection RecommendedConfigurationRefs { get; }
        /// <summary>
        /// Settable free text; the interface sets no rule on its content.
        /// </summary>
        string VendorApiInfix { get; set; }
        IEcucModuleDefObjectRefCollection VendorSpecificModuleDefRefs { get; }
    }
}
