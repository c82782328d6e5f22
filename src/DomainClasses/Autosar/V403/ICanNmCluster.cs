using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Describes the specification of the NM-cluster.
	/// </summary>
	public interface ICanNmCluster : torneTec.DomainClasses.Autosar.V403.INmCluster
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-BUSLOAD-REDUCTION-ACTIVE")]
		string NmBusloadReductionActive { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-CAR-WAKE-UP-BIT-POSITION")]
		string NmCarWakeUpBitPosition { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-CAR-WAKE-UP-FILTER-ENABLED")]
		string NmCarWakeUpFilterEnabled { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-CAR-WAKE-UP-FILTER-NODE-ID")]
		string NmCarWakeUpFilterNodeId { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-CAR-WAKE-UP-RX-ENABLED")]
		string NmCarWakeUpRxEnabled { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-CBV-POSITION")]
		string NmCbvPosition { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-CHANNEL-ACTIVE")]
		string NmChannelActive { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-IMMEDIATE-NM-CYCLE-TIME")]
		double NmImmediateNmCycleTime { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmImmediateNmCycleTime { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-IMMEDIATE-NM-TRANSMISSIONS")]
		string NmImmediateNmTransmissions { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-MESSAGE-TIMEOUT-TIME")]
		double NmMessageTimeoutTime { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmMessageTimeoutTime { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-MSG-CYCLE-TIME")]
		double NmMsgCycleTime { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmMsgCycleTime { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-NETWORK-TIMEOUT")]
		double NmNetworkTimeout { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmNetworkTimeout { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-NID-POSITION")]
		string NmNidPosition { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-REMOTE-SLEEP-INDICATION-TIME")]
		double NmRemoteSleepIndicationTime { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmRemoteSleepIndicationTime { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-REPEAT-MESSAGE-TIME")]
		double NmRepeatMessageTime { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmRepeatMessageTime { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-USER-DATA-LENGTH")]
		string NmUserDataLength { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-WAIT-BUS-SLEEP-TIME")]
		double NmWaitBusSleepTime { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmWaitBusSleepTime { get; set; }
	}
}
