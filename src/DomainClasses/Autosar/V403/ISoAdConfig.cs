using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of soAdConfig:
    /// This meta-class acts as a container for Socket Adaptor configuration
    /// items.
    /// </summary>
    public partial interface ISoAdConfig : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition Connections
        /// Associated "predicate": connection
        /// </summary>
        ISocketConnectionCollection Connections { get; }

        /// <summary>
        /// Getter/Setter for composition LogicAddresss
        /// Associated "predicate": logicAddress
        /// </summary>
        ILogicAddressCollection LogicAddresss { get; }

        /// <summary>
        /// Getter/Setter for composition SocketAddresss
        /// Associated "predicate": socketAddress
        /// </summary>
        ISocketAddressCollection SocketAddresss { get; }
    }

}
