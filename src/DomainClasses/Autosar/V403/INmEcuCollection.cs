/*
 * Ordered collection of NmEcu entries keyed by short name. Entries are added with Add, placed with
 * Insert, or created under a name with AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface INmEcuCollection : IAutosarObjectCollection<NmEcu>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        torneTec.DomainClasses.Autosar.V403.NmEcu this[string shortName]
        {
            get;
            set;
        }
        void Add(torneTec.DomainClasses.Autosar.V403.NmEcu item);
        /// <summary>
        /// The name given becomes the key used by the string indexer.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.NmEcu AddNew(string shortName);
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.NmEcu item);
    }
}
