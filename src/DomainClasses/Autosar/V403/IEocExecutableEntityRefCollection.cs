/*
 * Defines a collection of EocExecutableEntityRef elements that can be read or replaced by short
 * name, or inserted by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEocExecutableEntityRefCollection : IAutosarObjectCollection<EocExecutableEntityRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        EocExecutableEntityRef this[string shortName]
        {
            get;
            set;
        }

        new void Add(EocExecutableEntityRef item);

        /// <summary>
        /// This AddNew takes a short name, unlike the parameterless AddNew on the reference
        /// collections here.
        /// </summary>
        EocExecutableEntityRef AddNew(string shortName);
        new void Insert(int index, EocExecutableEntityRef item);
    }
}
