using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Represents the control over a trigger to implement the specified behavior 
	/// according to chapter 7.6.2 of the AUTOSAR BSW Template.
	/// </summary>
	public interface IBswTriggerDirectImplementation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		/// <summary>
		/// Reference to the trigger controlled by this implementation. It is get-only, so the
		/// target is set through the returned reference object.
		/// </summary>
		TriggerObjectRef MasteredTriggerRef { get; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("TASK")]
		string Task { get; set; }

		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
