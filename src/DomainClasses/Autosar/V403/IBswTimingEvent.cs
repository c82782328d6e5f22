using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Specialization of BswEvent. This event triggers the referenced runnable entities of the BswModuleBehavior 
	/// periodically. 
	/// This timing event specifies that the corresponding referenced runnable 
	/// entity(ies) shall be invoked with a certain period. 
	/// This information may influence the scheduling of the BSW modules.
	/// </summary>
	public interface IBswTimingEvent : torneTec.DomainClasses.Autosar.V403.IBswEvent
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PERIOD")]
		double Period { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasPeriod { get; set; }
	}
}
