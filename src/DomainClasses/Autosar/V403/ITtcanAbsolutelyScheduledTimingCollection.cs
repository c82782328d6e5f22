/*
 * Collection contract for TtcanAbsolutelyScheduledTiming items; the interface gives no short-name
 * lookup, so entries are added, inserted at an index or enumerated in order.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanAbsolutelyScheduledTimingCollection : IAutosarObjectCollection<TtcanAbsolutelyScheduledTiming>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TtcanAbsolutelyScheduledTiming item);
        TtcanAbsolutelyScheduledTiming AddNew();
        void Insert(System.Int32 index, TtcanAbsolutelyScheduledTiming item);
        #endregion // Methods
    }
}
