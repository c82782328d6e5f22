using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// This specifies Can-specific attributes of a specific FrameTriggering referenced 
	/// by this FrameTriggering.
	/// </summary>
	public interface ICanFrameTriggering : torneTec.DomainClasses.Autosar.V403.IFrameTriggering
	{
		/// <summary>
		/// Timing entries for absolutely scheduled transmission. The collection is get-only:
		/// entries are added to it and it is never replaced, so it holds any number of entries,
		/// including none.
		/// </summary>
		ITtcanAbsolutelyScheduledTimingCollection AbsolutelyScheduledTimings { get; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("CAN-ADDRESSING-MODE")]
		CanAddressingModeType CanAddressingMode { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasCanAddressingMode { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("IDENTIFIER")]
		string Identifier { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("RX-IDENTIFIER-RANGE")]
		RxIdentifierRange RxIdentifierRange { get; set; }
	}
}
