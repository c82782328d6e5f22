/*
 * Network management cluster. It holds a get-only reference to its communication cluster, several
 * string-typed settings, a collection of member nodes and a replaceable VariationPoint.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface INmCluster : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.CommunicationClusterObjectRef CommunicationClusterRef
        {
            get;
        }

        /// <summary>
        /// Channel id and the flags below are strings, so no parsing or validation happens at this
        /// interface.
        /// </summary>
        string NmChannelId
        {
            get;
            set;
        }

        string NmChannelSleepMaster
        {
            get;
            set;
        }

        /// <summary>
        /// Nodes of different kinds share this collection; see INmCluster_NmNodesCollection for the
        /// typed access.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.INmCluster_NmNodesCollection NmNodes
        {
            get;
        }

        string NmSynchronizingNetwork
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
