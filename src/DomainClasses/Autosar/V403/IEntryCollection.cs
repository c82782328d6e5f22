/*
 * Defines a typed collection of Entry objects. Its Add, AddNew and Insert hide the same-named
 * members of the generic base collection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEntryCollection : IAutosarObjectCollection<Entry>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        /// The new modifier hides the inherited Add. A class can satisfy both with one public
        /// method that takes an Entry.
        /// </summary>
        new void Add(Entry item);

        new Entry AddNew();
        new void Insert(int index, Entry item);
    }
}
