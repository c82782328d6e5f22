using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of socketConnectionIpduIdentifier:
    /// This element represents a PDU that is transmitted or received using a
    /// specific SocketConnection.
    /// </summary>
    public partial interface ISocketConnectionIpduIdentifier : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute headerId
        /// </summary>
        string HeaderId { get; set; }

        /// <summary>
        /// Getter/Setter for attribute pduRef
        /// Associated "predicate": pduRef
        /// </summary>
        PduObjectRef PduRef { get; }
    }

}
