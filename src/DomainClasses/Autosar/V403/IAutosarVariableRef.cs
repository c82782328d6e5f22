/*
 * Describes a variable reference that can point three ways: by implementation data instance, by
 * instance reference, or by a local reference.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IAutosarVariableRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        ArVariableInImplementationDataInstanceRef AutosarVariableInImplDatatype { get; set; }
        VariableInAtomicSwcTypeInstanceRef AutosarVariableIref { get; set; }
        /// <summary>
        /// Only a getter is declared, so callers cannot replace this reference object through the
        /// interface.
        /// </summary>
        VariableDataPrototypeObjectRef LocalVariableRef { get; }
        VariableInAtomicSwcTypeInstanceRef CreateAutosarVariableIref();
    }
}
