using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// This meta-class represents the ability to attach variability to its aggregated meta-attributes.
	/// </summary>
	public interface ICanClusterConditional : torneTec.DomainClasses.Autosar.V403.ICommunicationClusterContent
	{
		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
