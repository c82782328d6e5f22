namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Mixed collection of cluster couplings. It has typed collection properties for the CAN,
    /// FlexRay and UDP kinds. Couplings have no short name, so there is no name indexer, and the
    /// generic AddNew takes no arguments.
    /// </summary>
    public interface INmConfig_NmClusterCouplingsCollection : IAutosarObjectCollection<INmConfig_NmClusterCoupling>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        /// Typed access to CAN couplings; the two properties below cover FlexRay and UDP in the
        /// same way.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.CanNmClusterCoupling> CanNmClusterCouplings
        {
            get;
        }

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.FlexrayNmClusterCoupling> FlexrayNmClusterCouplings
        {
            get;
        }

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.UdpNmClusterCoupling> UdpNmClusterCouplings
        {
            get;
        }
        void Add(torneTec.DomainClasses.Autosar.V403.INmConfig_NmClusterCoupling item);
        /// <summary>
        /// TT must implement INmConfig_NmClusterCoupling and have a public parameterless
        /// constructor. For example, AddNew&lt;UdpNmClusterCoupling&gt;() returns a new
        /// UdpNmClusterCoupling typed as such.
        /// </summary>
        TT AddNew<TT>() where TT: torneTec.DomainClasses.Autosar.V403.INmConfig_NmClusterCoupling, new();
        void Insert(int index, torneTec.DomainClasses.Autosar.V403.INmConfig_NmClusterCoupling item);
    }
}
