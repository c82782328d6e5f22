/*
 * Defines an ordered collection of internal triggering points. Entries are read or replaced by
 * short name, appended, inserted at an index, or created from a short name.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInternalTriggeringPointCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswInternalTriggeringPoint>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        BswInternalTriggeringPoint this[string shortName] { get; set; }
        void Add(BswInternalTriggeringPoint item);
        BswInternalTriggeringPoint AddNew(string shortName);
        void Insert(int index, BswInternalTriggeringPoint item);
    }
}
