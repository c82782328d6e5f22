/*
 * Defines a mixed collection of blueprint maps. It exposes one typed view for each of three
 * mapping kinds, alongside Add, Insert and a generic AddNew over the common map interface.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBlueprintMappingSet_BlueprintMapsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBlueprintMappingSet_BlueprintMap>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BlueprintMapping> BlueprintMappings { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PortInterfaceBlueprintMapping> PortInterfaceBlueprintMappings { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PortPrototypeBlueprintMapping> PortPrototypeBlueprintMappings { get; }
        void Add(IBlueprintMappingSet_BlueprintMap item);
        /// <summary>
        /// TT must implement IBswModuleDependency_ServiceItem's sibling interface
        /// IBlueprintMappingSet_BlueprintMap and have a public parameterless constructor. The
        /// result comes back as TT, so no cast is needed, and unlike the other AddNew methods here
        /// it takes no short name.
        /// </summary>
        TT AddNew<TT>() where TT : IBlueprintMappingSet_BlueprintMap, new ();
        void Insert(int index, IBlueprintMappingSet_BlueprintMap item);
    }
}
