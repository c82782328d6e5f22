using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// Attributes of a LIN Node Implementation Specific to LIN TP configuration.
	/// </summary>
	public interface ILinTpNode : IIdentifiable 
	{
		#region Attribute Variables

		/// <summary>
		/// ConnectorRef and TpAddressRef are get-only references to elements held elsewhere.
		/// </summary>
		CommunicationConnectorObjectRef ConnectorRef {get;}

		/// <summary>
		/// MaxNumberOfRespPendingFrames is kept as a string, so it is not range checked here.
		/// </summary>
		string MaxNumberOfRespPendingFrames {get;set;}

		/// <summary>
		/// P2Max and P2Timing are meaningful only when HasP2Max and HasP2Timing are true.
		/// </summary>
		double P2Max {get;set;}

		bool HasP2Max {get;set;}

		double P2Timing {get;set;}

		bool HasP2Timing {get;set;}

		TpAddressObjectRef TpAddressRef {get;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
