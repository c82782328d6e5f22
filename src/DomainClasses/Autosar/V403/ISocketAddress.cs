using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of socketAddress:
    /// This element represents a local or remote socket address.
    /// </summary>
    public partial interface ISocketAddress : IIdentifiable, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute connectorRef
        /// Associated "predicate": connectorRef
        /// </summary>
        EthernetCommunicationConnectorObjectRef ConnectorRef { get; }

        /// <summary>
        /// Getter/Setter for attribute ipAddress
        /// </summary>
        string IpAddress { get; set; }

        /// <summary>
        /// Getter/Setter for attribute portAddress
        /// </summary>
        string PortAddress { get; set; }
    }

}
