/*
 * Defines an ordered collection of conditional triggering point references, with no short-name
 * indexer.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInternalTriggeringPointRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswInternalTriggeringPointRefConditional>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        void Add(BswInternalTriggeringPointRefConditional item);
        /// <summary>
        /// Takes no short name, which matches the lack of a name indexer on this collection.
        /// </summary>
        BswInternalTriggeringPointRefConditional AddNew();
        void Insert(int index, BswInternalTriggeringPointRefConditional item);
    }
}
