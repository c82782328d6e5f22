/*
 * Collection contract for VariationPointProxy items keyed by short name: a get-and-set string
 * indexer, AddNew taking the new item's short name, plus Add and index-based Insert.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IVariationPointProxyCollection : IAutosarObjectCollection<VariationPointProxy>, IAutosarObjectBase, System.Collections.IEnumerable {
        
        VariationPointProxy this[string shortName] { get; set; }
        
        void Add(VariationPointProxy item);
        
        VariationPointProxy AddNew(string shortName);
        
        void Insert(int index, VariationPointProxy item);
    }
}
