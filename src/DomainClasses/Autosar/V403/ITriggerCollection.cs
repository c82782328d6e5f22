/*
 * Collection contract for Trigger items that can be reached by short name through the indexer;
 * AddNew takes the short name of the new trigger.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITriggerCollection : IAutosarObjectCollection<Trigger>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        Trigger this[System.String shortName] { get; set; }
        #region Methods
        void Add(Trigger item);
        Trigger AddNew(System.String shortName);
        void Insert(System.Int32 index, Trigger item);
        #endregion // Methods
    }
}
