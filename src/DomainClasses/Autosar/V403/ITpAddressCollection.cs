/*
 * Declares the collection contract for TpAddress items, which can be read or replaced by short
 * name through the indexer and also added or inserted by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITpAddressCollection : IAutosarObjectCollection<TpAddress>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        TpAddress this[System.String shortName] { get; set; }
        #region Methods
        void Add(TpAddress item);
        TpAddress AddNew(System.String shortName);
        void Insert(System.Int32 index, TpAddress item);
        #endregion // Methods
    }
}
