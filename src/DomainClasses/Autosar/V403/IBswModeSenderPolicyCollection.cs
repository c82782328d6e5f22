/*
 * Defines an ordered collection of mode sender policies, created without a name and with no name
 * indexer.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModeSenderPolicyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModeSenderPolicy>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        void Add(BswModeSenderPolicy item);
        BswModeSenderPolicy AddNew();
        void Insert(int index, BswModeSenderPolicy item);
    }
}
