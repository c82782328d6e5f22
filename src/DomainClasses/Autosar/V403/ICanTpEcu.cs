using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// ECUs that can be configured at build time according to chapter 7.10.1.2
	/// of the AUTOSAR System Template and chosen by variability in the range
	/// represented by this element, chapter 8.5.9 of the AUTOSAR BSW Template.
	/// </summary>
	public interface ICanTpEcu : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("CYCLE-TIME-MAIN-FUNCTION")]
		double CycleTimeMainFunction { get; set; }

		/// <summary>
		/// Specifies whether the specified property has an assigned value or not.
		/// </summary>		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		bool HasCycleTimeMainFunction { get; set; }

		/// <summary>
		/// Reference to the ECU instance these settings apply to. Pair it with
		/// CycleTimeMainFunction and check HasCycleTimeMainFunction before reading that time.
		/// </summary>
		EcuInstanceObjectRef EcuInstanceRef { get; }

		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
