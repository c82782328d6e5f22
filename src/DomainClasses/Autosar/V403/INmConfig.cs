/*
 * Top-level network management configuration. It is a packageable element whose clusters, cluster
 * couplings and ECUs sit in three get-only collections.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface INmConfig : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Holds clusters of several bus kinds; see INmConfig_NmClustersCollection for typed access
        /// and generic creation.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.INmConfig_NmClustersCollection NmClusters
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.INmConfig_NmClusterCouplingsCollection NmClusterCouplings
        {
            get;
        }

        /// <summary>
        /// Property name NmIfEcus, element type NmEcu, collection type INmEcuCollection.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.INmEcuCollection NmIfEcus
        {
            get;
        }
    }
}
