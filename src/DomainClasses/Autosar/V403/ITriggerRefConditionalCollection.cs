/*
 * Collection contract for TriggerRefConditional items, each a trigger reference with its own
 * variation point; items are added, inserted or enumerated by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerRefConditionalCollection : IAutosarObjectCollection<TriggerRefConditional>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TriggerRefConditional item);
        TriggerRefConditional AddNew();
        void Insert(System.Int32 index, TriggerRefConditional item);
        #endregion // Methods
    }
}
