/*
 * Collection contract for TriggerMapping items, the type of
 * ITriggerInterfaceMapping.TriggerMappings; the unnamed items are added, inserted or enumerated by
 * position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerMappingCollection : IAutosarObjectCollection<TriggerMapping>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TriggerMapping item);
        TriggerMapping AddNew();
        void Insert(System.Int32 index, TriggerMapping item);
        #endregion // Methods
    }
}
