/*
 * Collection contract for VariableAccess items, reached by short name through the indexer or by
 * position; AddNew takes the short name for the new access.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IVariableAccessCollection : IAutosarObjectCollection<VariableAccess>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        VariableAccess this[System.String shortName] { get; set; }
        #region Methods
        void Add(VariableAccess item);
        VariableAccess AddNew(System.String shortName);
        void Insert(System.Int32 index, VariableAccess item);
        #endregion // Methods
    }
}
