/*
 * Ordered collection of references to NPdu elements, with no name key, so AddNew takes no
 * arguments.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface INPduObjectRefCollection : IAutosarObjectCollection<NPduObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.NPduObjectRef item);
        /// <summary>
        /// Returns the empty reference for the caller to point at a target.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.NPduObjectRef AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.NPduObjectRef item);
    }
}
