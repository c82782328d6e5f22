using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Describes the behavior of the BSW module timing according to chapter 
	/// 8.1.5 of the AUTOSAR BSW Template.
	/// </summary>
	public interface IBswModuleTiming : torneTec.DomainClasses.Autosar.V403.ITimingExtension
	{
		/// <summary>
		/// Reference to the internal behavior this timing describes. It is get-only, so callers
		/// change the target through the returned reference object rather than by replacing it.
		/// </summary>
		BswInternalBehaviorObjectRef BehaviorRef { get; }
	}
}
