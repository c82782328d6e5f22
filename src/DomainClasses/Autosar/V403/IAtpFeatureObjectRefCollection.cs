/*
 * Declares an ordered collection of AtpFeatureObjectRef items with Add, a parameterless AddNew and
 * Insert at an index. It has no short-name lookup.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAtpFeatureObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AtpFeatureObjectRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(AtpFeatureObjectRef item);
        AtpFeatureObjectRef AddNew();
        void Insert(int index, AtpFeatureObjectRef item);
    }
}
