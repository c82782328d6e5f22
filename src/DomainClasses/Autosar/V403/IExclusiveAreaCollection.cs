/*
 * Defines a collection of ExclusiveArea elements that supports lookup and replacement by short
 * name as well as positional insert.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IExclusiveAreaCollection : IAutosarObjectCollection<ExclusiveArea>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        ExclusiveArea this[string shortName]
        {
            get;
            set;
        }

        new void Add(ExclusiveArea item);

        /// <summary>
        /// Takes the short name as its only input, unlike positional Add and Insert, which take a
        /// ready-made item.
        /// </summary>
        ExclusiveArea AddNew(string shortName);
        new void Insert(int index, ExclusiveArea item);
    }
}
