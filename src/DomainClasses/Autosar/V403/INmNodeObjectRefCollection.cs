namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Ordered collection of references to NM nodes. It has no name key, so AddNew takes no
    /// arguments.
    /// </summary>
    public interface INmNodeObjectRefCollection : IAutosarObjectCollection<NmNodeObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.NmNodeObjectRef item);
        /// <summary>
        /// Returns the empty reference for the caller to point at a node.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.NmNodeObjectRef AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.NmNodeObjectRef item);
    }
}
