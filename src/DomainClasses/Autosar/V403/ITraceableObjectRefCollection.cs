/*
 * Collection contract for TraceableObjectRef items, the type of ITraceable.TraceRefs; the items
 * are unnamed, so AddNew takes no argument.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITraceableObjectRefCollection : IAutosarObjectCollection<TraceableObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TraceableObjectRef item);
        TraceableObjectRef AddNew();
        void Insert(System.Int32 index, TraceableObjectRef item);
        #endregion // Methods
    }
}
