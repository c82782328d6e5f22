/*
 * Declares a packageable, identifiable element that groups blueprint mappings under one read-only
 * collection.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBlueprintMappingSet : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>
        /// Only a getter is declared, so callers edit the existing collection rather than replacing
        /// it.
        /// </summary>
        IBlueprintMappingSet_BlueprintMapsCollection BlueprintMaps { get; }
    }
}
