/*
 * Declares an event triggered by a mode switch. It adds an activation kind, a flag for it, and a
 * getter-only collection of mode instance references.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModeSwitchEvent : IBswEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        ModeActivationKind Activation { get; set; }
        bool HasActivation { get; set; }
        /// <summary>
        /// Getter-only, so callers edit the existing collection rather than replacing it.
        /// </summary>
        IModeInBswModuleDescriptionInstanceRefCollection ModeIrefs { get; }
    }
}
