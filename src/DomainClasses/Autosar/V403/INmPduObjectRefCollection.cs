namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Ordered collection of references to NM PDUs, used for example by INmNode for its receive and
    /// transmit lists. AddNew takes no name.
    /// </summary>
    public interface INmPduObjectRefCollection : IAutosarObjectCollection<NmPduObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        void Add(torneTec.DomainClasses.Autosar.V403.NmPduObjectRef item);
        /// <summary>
        /// Returns the empty reference so its target can be set.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.NmPduObjectRef AddNew();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.NmPduObjectRef item);
    }
}
