/*
 * Ordered collection of Modification entries. They carry no short name, so there is no name
 * indexer and AddNew takes no arguments.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModificationCollection : IAutosarObjectCollection<Modification>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.Modification item);
        /// <summary>
        /// Returns the empty entry so that its Change and Reason can be set afterwards.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.Modification AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.Modification item);
    }
}
