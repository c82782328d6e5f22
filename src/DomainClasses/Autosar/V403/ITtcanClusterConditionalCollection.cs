/*
 * Collection contract for TtcanClusterConditional items, the variants held by
 * ITtcanCluster.TtcanClusterVariants; AddNew takes no name and Insert places a variant by index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanClusterConditionalCollection : IAutosarObjectCollection<TtcanClusterConditional>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TtcanClusterConditional item);
        TtcanClusterConditional AddNew();
        void Insert(System.Int32 index, TtcanClusterConditional item);
        #endregion // Methods
    }
}
