using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Can transport protocol layer conections according to chapter 8.5.9 of the 
	/// AUTOSAR BSW Template.
	/// </summary>
	public interface ICanTpConnection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("ADDRESSING-FORMAT")]
		CanTpAddressingFormatType AddressingFormat { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasAddressingFormat { get; set; }

		/// <summary>
		/// The channel that carries this connection; get-only, so it is set through the returned
		/// reference.
		/// </summary>
		CanTpChannelObjectRef CanTpChannelRef { get; }

		/// <summary>
		/// Reference to the PDU that carries the data frames of this connection.
		/// </summary>
		NPduObjectRef DataPduRef { get; }

		/// <summary>
		/// Reference to the PDU used for flow control frames. It is kept apart from DataPduRef, so
		/// the two can point to different PDUs.
		/// </summary>
		NPduObjectRef FlowControlPduRef { get; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("MAX-BLOCK-SIZE")]
		string MaxBlockSize { get; set; }

		/// <summary>
		/// Address used when the connection is sent to several receivers; it refers to an address
		/// element, not to a node.
		/// </summary>
		CanTpAddressObjectRef MulticastRef { get; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PADDING-ACTIVATION")]
		string PaddingActivation { get; set; }

		/// <summary>
		/// Receiving nodes. Many receivers can be listed while TransmitterRef allows only one
		/// transmitter.
		/// </summary>
		ICanTpNodeObjectRefCollection ReceiverRefs { get; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TA-TYPE")]
		NetworkTargetAddressType TaType { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasTaType { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TIMEOUT-BR")]
		double TimeoutBr { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasTimeoutBr { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TIMEOUT-BS")]
		double TimeoutBs { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasTimeoutBs { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TIMEOUT-CR")]
		double TimeoutCr { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasTimeoutCr { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TIMEOUT-CS")]
		double TimeoutCs { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasTimeoutCs { get; set; }

		/// <summary>
		/// Reference to the service data unit that the transport protocol splits up or puts back
		/// together over this connection.
		/// </summary>
		IPduObjectRef TpSduRef { get; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TRANSMIT-CANCELLATION")]
		string TransmitCancellation { get; set; }

		/// <summary>
		/// The single sending node; its counterpart is the ReceiverRefs collection.
		/// </summary>
		CanTpNodeObjectRef TransmitterRef { get; }
	}
}
