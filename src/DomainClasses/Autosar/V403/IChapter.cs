using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Wraps a set of paragraphs and related objects that form a chapter or a chapter section.
	/// </summary>
	public interface IChapter : torneTec.DomainClasses.Autosar.V403.IIdentifiable, IPaginateable, IDocumentViewSelectable
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("HELP-ENTRY")]
		string HelpEntry { get; set; }

		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
