namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Mixed collection of network management clusters keyed by short name. It has typed collection
    /// properties for CAN, FlexRay and UDP clusters, and a generic AddNew that builds a cluster of
    /// the requested concrete kind under a given name.
    /// </summary>
    public interface INmConfig_NmClustersCollection : IAutosarObjectCollection<INmConfig_NmCluster>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        /// Typed access to CAN clusters without casting; FlexRay and UDP follow below.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.CanNmCluster> CanNmClusters
        {
            get;
        }

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.FlexrayNmCluster> FlexrayNmClusters
        {
            get;
        }

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.UdpNmCluster> UdpNmClusters
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.INmConfig_NmCluster this[string shortName]
        {
            get;
            set;
        }
        void Add(torneTec.DomainClasses.Autosar.V403.INmConfig_NmCluster item);
        /// <summary>
        /// TT must implement INmConfig_NmCluster and have a public parameterless constructor. For
        /// example, AddNew&lt;FlexrayNmCluster&gt;("C1") returns a FlexrayNmCluster named C1, which
        /// the indexer can then find by "C1".
        /// </summary>
        TT AddNew<TT>(string shortName) where TT: torneTec.DomainClasses.Autosar.V403.INmConfig_NmCluster, new();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.INmConfig_NmCluster item);
    }
}
