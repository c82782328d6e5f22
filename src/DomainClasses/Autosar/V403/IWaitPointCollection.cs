/*
 * Collection contract for WaitPoint items keyed by short name, with a get-and-set string indexer,
 * AddNew by short name, Add and Insert at an index.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IWaitPointCollection : IAutosarObjectCollection<WaitPoint>, IAutosarObjectBase, System.Collections.IEnumerable {
        
        WaitPoint this[string shortName] { get; set; }
        
        void Add(WaitPoint item);
        
        WaitPoint AddNew(string shortName);
        
        void Insert(int index, WaitPoint item);
    }
}
