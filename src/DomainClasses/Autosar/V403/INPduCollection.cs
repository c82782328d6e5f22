/*
 * Ordered collection of NPdu elements keyed by short name. They can be added, inserted at an
 * index, or created under a name with AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface INPduCollection : IAutosarObjectCollection<NPdu>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        torneTec.DomainClasses.Autosar.V403.NPdu this[string shortName]
        {
            get;
            set;
        }
        void Add(torneTec.DomainClasses.Autosar.V403.NPdu item);
        /// <summary>
        /// The short name given here is the key the string indexer uses.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.NPdu AddNew(string shortName);
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.NPdu item);
    }
}
