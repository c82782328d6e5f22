/*
 * Defines an ordered collection of conditional module entry references, with no short-name
 * indexer.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModuleEntryRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleEntryRefConditional>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        void Add(BswModuleEntryRefConditional item);
        /// <summary>
        /// Takes no short name, which matches the lack of a name indexer on this collection.
        /// </summary>
        BswModuleEntryRefConditional AddNew();
        void Insert(int index, BswModuleEntryRefConditional item);
    }
}
