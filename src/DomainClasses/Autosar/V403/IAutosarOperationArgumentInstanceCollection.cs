/*
 * Defines an ordered collection of operation argument instances. Entries can be read or replaced
 * by short name, appended, inserted at an index, or created from a short name.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IAutosarOperationArgumentInstanceCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AutosarOperationArgumentInstance>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        AutosarOperationArgumentInstance this[string shortName] { get; set; }
        void Add(AutosarOperationArgumentInstance item);
        AutosarOperationArgumentInstance AddNew(string shortName);
        void Insert(int index, AutosarOperationArgumentInstance item);
    }
}
