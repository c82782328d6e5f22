/*
 * Declares an ordered collection of AutosarDataTypeObjectRef items with Add, a parameterless
 * AddNew and index-based Insert, but no short-name lookup.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAutosarDataTypeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AutosarDataTypeObjectRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(AutosarDataTypeObjectRef item);
        AutosarDataTypeObjectRef AddNew();
        void Insert(int index, AutosarDataTypeObjectRef item);
    }
}
