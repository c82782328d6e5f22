using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// The set of CAN TP configurations according to chapter 7.10.1.4 of the 
	/// AUTOSAR System Template and chapter 8.5.9 of the AUTOSAR BSW Template.
	/// </summary>
	public interface ICanTpConfig : torneTec.DomainClasses.Autosar.V403.ITpConfig
	{
		/// <summary>
		/// Addresses referenced from nodes and connections. The property name keeps its generated
		/// plural as it stands.
		/// </summary>
		ICanTpAddressCollection TpAddresss { get; }

		/// <summary>
		/// Channels referenced by CanTpConnection.CanTpChannelRef.
		/// </summary>
		ICanTpChannelCollection TpChannels { get; }

		/// <summary>
		/// Connections that tie channels, nodes and PDUs together.
		/// </summary>
		ICanTpConnectionCollection TpConnections { get; }

		/// <summary>
		/// ECUs with their main function cycle times.
		/// </summary>
		ICanTpEcuCollection TpEcus { get; }

		/// <summary>
		/// Nodes referenced as transmitters and receivers of connections.
		/// </summary>
		ICanTpNodeCollection TpNodes { get; }
	}
}
