/*
 * Declares an identifiable, referrable model element that adds one settable member: an instance
 * reference locating an operation argument within a component.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IAutosarOperationArgumentInstance : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        OperationArgumentInComponentInstanceRef OperationArgumentInstanceIref { get; set; }
    }
}
