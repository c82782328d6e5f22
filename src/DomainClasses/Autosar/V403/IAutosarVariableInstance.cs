/*
 * Declares an identifiable, referrable model element whose only added member is a settable
 * instance reference to a variable within a component.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IAutosarVariableInstance : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        VariableInComponentInstanceRef VariableInstanceIref { get; set; }
    }
}
