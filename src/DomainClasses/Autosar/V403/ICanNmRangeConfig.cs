using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	public interface ICanNmRangeConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("LOWER-CAN-ID")]
		string LowerCanId { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("UPPER-CAN-ID")]
		string UpperCanId { get; set; }
	}
}
