/*
 * Defines an ordered collection of module dependencies. Entries are read or replaced by short
 * name, appended, inserted at an index, or created from a short name.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModuleDependencyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleDependency>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        BswModuleDependency this[string shortName] { get; set; }
        void Add(BswModuleDependency item);
        BswModuleDependency AddNew(string shortName);
        void Insert(int index, BswModuleDependency item);
    }
}
