/*
 * Links a blueprint to an object derived from it, using two read-only references.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBlueprintMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        AtpBlueprintObjectRef BlueprintRef { get; }
        AtpBlueprintableObjectRef DerivedObjectRef { get; }
    }
}
