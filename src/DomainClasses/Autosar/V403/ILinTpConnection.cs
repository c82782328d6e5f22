/*
 * One LIN TP connection, made of read-only references to its PDUs, a multicast TP address, a
 * transmitter node and receiver nodes, plus three timeouts and a VariationPoint.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinTpConnection : IAutosarObject 
	{
		#region Attribute Variables

		NPduObjectRef DataPduRef {get;}

		string DropNotRequestedNad {get;set;}

		NPduObjectRef FlowControlRef {get;}

		IPduObjectRef LinTpNSduRef {get;}

		TpAddressObjectRef MulticastRef {get;}

		ILinTpNodeObjectRefCollection ReceiverRefs {get;}

		/// <summary>
		/// Each timeout is a double that cannot be null and has its own Has flag.
		/// </summary>
		double TimeoutAs {get;set;}

		bool HasTimeoutAs {get;set;}

		double TimeoutCr {get;set;}

		bool HasTimeoutCr {get;set;}

		double TimeoutCs {get;set;}

		bool HasTimeoutCs {get;set;}

		LinTpNodeObjectRef TransmitterRef {get;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
