/*
 * Defines a collection of FlexRay transport nodes that can be read or replaced by short name, or
 * added and inserted by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayArTpNodeCollection : IAutosarObjectCollection<FlexrayArTpNode>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        FlexrayArTpNode this[string shortName]
        {
            get;
            set;
        }

        new void Add(FlexrayArTpNode item);

        /// <summary>
        /// Takes a short name, unlike the parameterless AddNew on the node reference collection.
        /// </summary>
        FlexrayArTpNode AddNew(string shortName);
        new void Insert(int index, FlexrayArTpNode item);
    }
}
