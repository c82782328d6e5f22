using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Represents a configurable CAN communication controller.
	/// </summary>
	public interface ICanCommunicationController : torneTec.DomainClasses.Autosar.V403.IIdentifiable
	{
		/// <summary>
		/// This represents variations of a certain CAN communication controller.
		/// </summary>
		ICanCommunicationControllerConditionalCollection CanCommunicationControllerVariants { get; }
	}
}
