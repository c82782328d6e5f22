/*
 * Defines the shared shape of basic software events: modes in which the event is disabled, the
 * entity it starts, and a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswEvent : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs { get; }
        /// <summary>
        /// Getter-only, so the referenced schedulable entity is changed through the returned
        /// reference object.
        /// </summary>
        BswSchedulableEntityObjectRef StartsOnEventRef { get; }
        VariationPoint VariationPoint { get; set; }
    }
}
