using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// This element describes the shortest time between two events and the maximum 
	/// number of allowed events inside such a pattern.
	/// </summary>
	public interface IBurstPatternEventTriggering : torneTec.DomainClasses.Autosar.V403.IEventTriggeringConstraint
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("MAX-NUMBER-OF-OCCURRENCES")]
		string MaxNumberOfOccurrences { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("MINIMUM-INTER-ARRIVAL-TIME")]
		MultidimensionalTime MinimumInterArrivalTime { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PATTERN-JITTER")]
		MultidimensionalTime PatternJitter { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PATTERN-LENGTH")]
		MultidimensionalTime PatternLength { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("PATTERN-PERIOD")]
		MultidimensionalTime PatternPeriod { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("MIN-NUMBER-OF-OCCURRENCES")]
		string MinNumberOfOccurrences { get; set; }
	}
}
