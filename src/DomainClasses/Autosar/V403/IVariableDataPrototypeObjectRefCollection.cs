/*
 * Collection contract for VariableDataPrototypeObjectRef items with no short-name indexer, so
 * AddNew takes no name; items enter by Add or at an index through Insert.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IVariableDataPrototypeObjectRefCollection : IAutosarObjectCollection<VariableDataPrototypeObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable {
        
        void Add(VariableDataPrototypeObjectRef item);
        
        VariableDataPrototypeObjectRef AddNew();
        
        void Insert(int index, VariableDataPrototypeObjectRef item);
    }
}
