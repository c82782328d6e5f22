/*
 * Defines a collection of FlatInstanceDescriptor elements that can be read or replaced by short
 * name, or added and inserted by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlatInstanceDescriptorCollection : IAutosarObjectCollection<FlatInstanceDescriptor>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        FlatInstanceDescriptor this[string shortName]
        {
            get;
            set;
        }

        new void Add(FlatInstanceDescriptor item);

        FlatInstanceDescriptor AddNew(string shortName);
        new void Insert(int index, FlatInstanceDescriptor item);
    }
}
