using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	public interface ICanNmClusterCoupling : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		/// <summary>
		/// References to the CAN NM clusters joined by this coupling. The collection is get-only,
		/// so references are added to it rather than assigned.
		/// </summary>
		ICanNmClusterObjectRefCollection CoupledClusterRefs { get; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-BUSLOAD-REDUCTION-ENABLED")]
		string NmBusloadReductionEnabled { get; set; }

		/// <summary>
		/// Represents the value of the specified property.
		/// </summary>		
		[System.Xml.Serialization.XmlElementAttribute("NM-IMMEDIATE-RESTART-ENABLED")]
		string NmImmediateRestartEnabled { get; set; }
	}
}
