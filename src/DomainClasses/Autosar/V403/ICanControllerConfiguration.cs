using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	public interface ICanControllerConfiguration : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("SYNC-JUMP-WIDTH")]
		string SyncJumpWidth { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TIME-SEG1")]
		string TimeSeg1 { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TIME-SEG2")]
		string TimeSeg2 { get; set; }
	}
}
