/*
 * Defines an ordered collection of debug info entries. Entries are read or replaced by short name,
 * appended, inserted at an index, or created from a short name.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswDebugInfoCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswDebugInfo>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        BswDebugInfo this[string shortName] { get; set; }
        void Add(BswDebugInfo item);
        BswDebugInfo AddNew(string shortName);
        void Insert(int index, BswDebugInfo item);
    }
}
