using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Can transport protocol channels according to chapter 8.5.9.1 of the AUTOSAR BSW Template.
	/// </summary>
	public interface ICanTpChannel : torneTec.DomainClasses.Autosar.V403.IIdentifiable
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("CHANNEL-ID")]
		string ChannelId { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("CHANNEL-MODE")]
		CanTpChannelModeType ChannelMode { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasChannelMode { get; set; }

		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
