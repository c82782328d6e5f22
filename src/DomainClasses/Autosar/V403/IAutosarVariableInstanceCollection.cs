/*
 * Defines an ordered collection of variable instances. Entries are read or replaced by short name,
 * appended, inserted at an index, or created from a short name.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IAutosarVariableInstanceCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AutosarVariableInstance>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        AutosarVariableInstance this[string shortName] { get; set; }
        void Add(AutosarVariableInstance item);
        AutosarVariableInstance AddNew(string shortName);
        void Insert(int index, AutosarVariableInstance item);
    }
}
