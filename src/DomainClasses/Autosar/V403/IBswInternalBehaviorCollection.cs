/*
 * Defines an ordered collection of internal behaviors. Entries are read or replaced by short name,
 * appended, inserted at an index, or created from a short name.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInternalBehaviorCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswInternalBehavior>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        BswInternalBehavior this[string shortName] { get; set; }
        void Add(BswInternalBehavior item);
        BswInternalBehavior AddNew(string shortName);
        void Insert(int index, BswInternalBehavior item);
    }
}
