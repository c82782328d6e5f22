/*
 * Declares a collection of ArgumentDataPrototype items with get and set by short name through the
 * indexer, Add, Insert at an index, and an AddNew that here requires a short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IArgumentDataPrototypeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ArgumentDataPrototype>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        ArgumentDataPrototype this[string shortName]
        {
            get;
            set;
        }
        void Add(ArgumentDataPrototype item);
        ArgumentDataPrototype AddNew(string shortName);
        void Insert(int index, ArgumentDataPrototype item);
    }
}
