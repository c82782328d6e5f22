/*
 * Defines an ordered collection of mode receiver policies, created without a name and with no name
 * indexer.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModeReceiverPolicyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModeReceiverPolicy>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        void Add(BswModeReceiverPolicy item);
        BswModeReceiverPolicy AddNew();
        void Insert(int index, BswModeReceiverPolicy item);
    }
}
