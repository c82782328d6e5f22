/*
 * Collection contract for TtcanCommunicationControllerConditional items, the variants held by
 * ITtcanCommunicationController.TtcanCommunicationControllerVariants; the items are unnamed, so
 * AddNew takes no argument and Insert places a variant by index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITtcanCommunicationControllerConditionalCollection : IAutosarObjectCollection<TtcanCommunicationControllerConditional>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TtcanCommunicationControllerConditional item);
        TtcanCommunicationControllerConditional AddNew();
        void Insert(System.Int32 index, TtcanCommunicationControllerConditional item);
        #endregion // Methods
    }
}
