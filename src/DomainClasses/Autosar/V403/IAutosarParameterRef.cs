/*
 * Describes a parameter reference in two forms: a settable instance reference and a read-only
 * local reference. A factory method returns a new instance-reference object.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IAutosarParameterRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        ParameterInAtomicSwcTypeInstanceRef AutosarParameterIref { get; set; }
        DataPrototypeObjectRef LocalParameterRef { get; }
        ParameterInAtomicSwcTypeInstanceRef CreateAutosarParameterIref();
    }
}
