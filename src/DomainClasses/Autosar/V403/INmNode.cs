namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Network management node. It refers through get-only references to its controller and its NM
    /// ECU, holds a node id and a passive-mode switch as strings, keeps receive and transmit NM PDU
    /// references in two separate get-only collections, and can carry a VariationPoint.
    /// </summary>
    public interface INmNode : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.CommunicationControllerObjectRef ControllerRef
        {
            get;
        }

        /// <summary>
        /// Links the node to an NmEcu entry, such as those in INmConfig.NmIfEcus, by reference
        /// rather than by holding it.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.NmEcuObjectRef NmIfEcuRef
        {
            get;
        }

        string NmNodeId
        {
            get;
            set;
        }

        string NmPassiveModeEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Receive and transmit PDU references are kept in separate collections of the same type,
        /// so a PDU referenced in both directions appears in each.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.INmPduObjectRefCollection RxNmPduRefs
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.INmPduObjectRefCollection TxNmPduRefs
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
