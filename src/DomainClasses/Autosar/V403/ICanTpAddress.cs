using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Can node addresses according to chapter 7.10.1.5 of the AUTOSAR System Template
	/// and chapter 8.5.9.1 of the AUTOSAR BSW Template.
	/// </summary>
	public interface ICanTpAddress : torneTec.DomainClasses.Autosar.V403.IIdentifiable
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TP-ADDRESS")]
		string TpAddress { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TP-ADDRESS-EXTENSION-VALUE")]
		string TpAddressExtensionValue { get; set; }

		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
