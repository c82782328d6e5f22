/*
 * Collection contract for VariableDataPrototype items; each can be read or replaced by short name
 * through the indexer, AddNew takes the short name, and Insert places an item by index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IVariableDataPrototypeCollection : IAutosarObjectCollection<VariableDataPrototype>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        VariableDataPrototype this[System.String shortName] { get; set; }
        #region Methods
        void Add(VariableDataPrototype item);
        VariableDataPrototype AddNew(System.String shortName);
        void Insert(System.Int32 index, VariableDataPrototype item);
        #endregion // Methods
    }
}
