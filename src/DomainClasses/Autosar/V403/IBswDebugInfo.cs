/*
 * Declares identifiable debug information for a basic software module. It lists local debug data
 * elements, references to parameters and variables accessed for debugging, and an optional
 * variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswDebugInfo : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>
        /// Getter-only collection; callers add or remove elements on the returned object.
        /// </summary>
        IImplementationDataTypeElementCollection LocalDebugDatas { get; }
        IParameterDataPrototypeObjectRefCollection ParameterAccessedForDebugRefs { get; }
        IVariableDataPrototypeObjectRefCollection VariableAccessedForDebugRefs { get; }
        VariationPoint VariationPoint { get; set; }
    }
}
