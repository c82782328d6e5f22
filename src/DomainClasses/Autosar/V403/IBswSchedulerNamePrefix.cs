using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// This describes the scheduler name prefix for a BswInternalBehavior with multiple instantiation
	/// according to chapter 8.3.5 of the AUTOSAR BSW Template.
	/// </summary>
	public interface IBswSchedulerNamePrefix : torneTec.DomainClasses.Autosar.V403.IImplementationProps
	{
		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
