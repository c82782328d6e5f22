/*
 * Collection contract for TpAddressObjectRef items; with no short-name indexer they are reached by
 * position or enumeration, and AddNew takes no name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITpAddressObjectRefCollection : IAutosarObjectCollection<TpAddressObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TpAddressObjectRef item);
        TpAddressObjectRef AddNew();
        void Insert(System.Int32 index, TpAddressObjectRef item);
        #endregion // Methods
    }
}
