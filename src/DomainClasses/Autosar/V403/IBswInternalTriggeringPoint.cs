/*
 * Declares an identifiable internal triggering point with a software implementation policy and a
 * variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInternalTriggeringPoint : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        SwImplPolicyEnum SwImplPolicy { get; set; }
        /// <summary>
        /// A separate bool beside SwImplPolicy, so the flag and the policy are set independently.
        /// </summary>
        bool HasSwImplPolicy { get; set; }
        VariationPoint VariationPoint { get; set; }
    }
}
