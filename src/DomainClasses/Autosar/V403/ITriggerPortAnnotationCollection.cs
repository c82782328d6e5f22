/*
 * Collection contract for TriggerPortAnnotation items; there is no short-name indexer, so AddNew
 * takes no argument and Insert places items by index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerPortAnnotationCollection : IAutosarObjectCollection<TriggerPortAnnotation>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TriggerPortAnnotation item);
        TriggerPortAnnotation AddNew();
        void Insert(System.Int32 index, TriggerPortAnnotation item);
        #endregion // Methods
    }
}
