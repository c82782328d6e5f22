using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Describes the specification of the NM-node.
	/// </summary>
	public interface ICanNmNode : torneTec.DomainClasses.Autosar.V403.INmNode
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-MSG-CYCLE-OFFSET")]
		double NmMsgCycleOffset { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmMsgCycleOffset { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-MSG-REDUCED-TIME")]
		double NmMsgReducedTime { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasNmMsgReducedTime { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("NM-RANGE-CONFIG")]
		CanNmRangeConfig NmRangeConfig { get; set; }
	}
}
