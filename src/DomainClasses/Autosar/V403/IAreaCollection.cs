/*
 * Declares an ordered collection of Area objects that is extended with Add, AddNew or Insert at an
 * index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAreaCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Area>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(Area item);
        /// <summary>
        /// AddNew takes no short name, since IArea does not derive from IReferrable.
        /// </summary>
        Area AddNew();
        void Insert(int index, Area item);
    }
}
