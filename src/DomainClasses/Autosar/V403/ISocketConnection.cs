using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of socketConnection:
    /// This element specifies a connection between local and remote
    /// SocketAddresses. The nature of the connection may be TCP/UDP or aif we
    /// implement Nm, DoIP with configured TargetAddress or just a
    /// SocketAddress to send something to without input
    /// </summary>
    public partial interface ISocketConnection : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute autosarConnector
        /// </summary>
        SoAdConnectorType AutosarConnector { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute autosarConnector.
        /// This is needed, since the property autosarConnector has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasAutosarConnector { get; set; }

        /// <summary>
        /// Getter/Setter for attribute doIpSourceAddressRef
        /// Associated "predicate": doIpSourceAddressRef
        /// </summary>
        LogicAddressObjectRef DoIpSourceAddressRef { get; }

        /// <summary>
        /// Getter/Setter for attribute doIpTargetAddressRef
        /// Associated "predicate": doIpTargetAddressRef
        /// </summary>
        LogicAddressObjectRef DoIpTargetAddressRef { get; }

        /// <summary>
        /// Getter/Setter for attribute localPortRef
        /// Associated "predicate": logicalPortRef
        /// </summary>
        SocketAddressObjectRef LocalPortRef { get; }

        /// <summary>
        /// Getter/Setter for attribute nPduRef
        /// Associated "predicate": nPduRef
        /// </summary>
        NPduObjectRef NPduRef { get; }

        /// <summary>
        /// Getter/Setter for composition Pdus
        /// Associated "predicate": pdu
        /// </summary>
        ISocketConnectionIpduIdentifierCollection Pdus { get; }

        /// <summary>
        /// Getter/Setter for attribute remotePortRef
        /// Associated "predicate": remotePortRef
        /// </summary>
        SocketAddressObjectRef RemotePortRef { get; }

        /// <summary>
        /// Getter/Setter for attribute socketProtocol
        /// </summary>
        SoAdProtocolType SocketProtocol { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute socketProtocol.
        /// This is needed, since the property socketProtocol has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasSocketProtocol { get; set; }
    }

}
