/*
 * Declares an ordered collection of AutosarEngineeringObject items with Add, a parameterless
 * AddNew and index-based Insert, but no short-name lookup.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAutosarEngineeringObjectCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AutosarEngineeringObject>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(AutosarEngineeringObject item);
        AutosarEngineeringObject AddNew();
        void Insert(int index, AutosarEngineeringObject item);
    }
}
