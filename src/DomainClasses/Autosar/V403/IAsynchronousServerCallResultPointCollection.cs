/*
 * Declares a collection of asynchronous server call result points. It supports get and set by
 * short name, Add, an AddNew that requires a short name, and Insert at an index.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAsynchronousServerCallResultPointCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AsynchronousServerCallResultPoint>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        AsynchronousServerCallResultPoint this[string shortName]
        {
            get;
            set;
        }
        void Add(AsynchronousServerCallResultPoint item);
        AsynchronousServerCallResultPoint AddNew(string shortName);
        void Insert(int index, AsynchronousServerCallResultPoint item);
    }
}
