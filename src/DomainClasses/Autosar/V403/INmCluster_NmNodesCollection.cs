namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Mixed collection of INmCluster_NmNode items keyed by short name. It also has typed
    /// collection properties for the CAN, FlexRay and UDP node kinds, and a generic AddNew that
    /// creates a node of the concrete kind the caller picks.
    /// </summary>
    public interface INmCluster_NmNodesCollection : IAutosarObjectCollection<INmCluster_NmNode>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        /// Typed access to CAN nodes, so callers need no casts; the FlexRay and UDP properties
        /// below do the same for their kinds.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.CanNmNode> CanNmNodes
        {
            get;
        }

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.FlexrayNmNode> FlexrayNmNodes
        {
            get;
        }

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.UdpNmNode> UdpNmNodes
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.INmCluster_NmNode this[string shortName]
        {
            get;
            set;
        }
        void Add(torneTec.DomainClasses.Autosar.V403.INmCluster_NmNode item);
        /// <summary>
        /// TT must implement INmCluster_NmNode and have a public parameterless constructor. For
        /// example, AddNew&lt;CanNmNode&gt;("N1") returns a CanNmNode named N1, typed for direct
        /// use without a cast.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT: torneTec.DomainClasses.Autosar.V403.INmCluster_NmNode, new();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.INmCluster_NmNode item);
    }
}
