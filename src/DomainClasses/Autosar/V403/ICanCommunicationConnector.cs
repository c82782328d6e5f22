using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Abstraction of an CAN communication connector in a COM system.
	/// </summary>
	public interface ICanCommunicationConnector : torneTec.DomainClasses.Autosar.V403.ICommunicationConnector
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PNC-WAKEUP-CAN-ID")]
		string PncWakeupCanId { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PNC-WAKEUP-CAN-ID-EXTENDED")]
		string PncWakeupCanIdExtended { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PNC-WAKEUP-CAN-ID-MASK")]
		string PncWakeupCanIdMask { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PNC-WAKEUP-DATA-MASK")]
		string PncWakeupDataMask { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PNC-WAKEUP-DLC")]
		string PncWakeupDlc { get; set; }
	}
}
