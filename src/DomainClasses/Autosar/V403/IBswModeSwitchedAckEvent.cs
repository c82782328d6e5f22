/*
 * Declares an event raised on a mode switch acknowledgement, adding a read-only reference to the
 * mode declaration group.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModeSwitchedAckEvent : IBswEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        ModeDeclarationGroupPrototypeObjectRef ModeGroupRef { get; }
    }
}
