/*
 * Ordered collection of ModeDeclarationGroupPrototype objects, reachable by position or by short
 * name. Items can be appended with Add, placed at a given index with Insert, or created and named
 * in one step with AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeDeclarationGroupPrototypeCollection : IAutosarObjectCollection<ModeDeclarationGroupPrototype>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype this[string shortName]
        {
            get;
            set;
        }
        void Add(torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype item);
        /// <summary>
        /// The new item gets its short name at creation, which is the same key the string indexer
        /// above looks it up by.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype AddNew(string shortName);
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype item);
    }
}
