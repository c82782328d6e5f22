using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Can transport protocol nodes according to chapter 8.5.9.1 of the AUTOSAR BSW Template.
	/// </summary>
	public interface ICanTpNode : torneTec.DomainClasses.Autosar.V403.IIdentifiable
	{
		/// <summary>
		/// Reference to the communication connector through which the node is connected. It is
		/// get-only, so the target is set through the returned reference object.
		/// </summary>
		CommunicationConnectorObjectRef ConnectorRef { get; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("MAX-FC-WAIT")]
		string MaxFcWait { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("ST-MIN")]
		double StMin { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasStMin { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TIMEOUT-AR")]
		double TimeoutAr { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasTimeoutAr { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TIMEOUT-AS")]
		double TimeoutAs { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasTimeoutAs { get; set; }

		/// <summary>
		/// Reference to this node's TP address in the same CanTpConfig. The double timing values
		/// above, such as StMin and the Ar and As timeouts, are read only when their Has flags are
		/// set.
		/// </summary>
		CanTpAddressObjectRef TpAddressRef { get; }

		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
