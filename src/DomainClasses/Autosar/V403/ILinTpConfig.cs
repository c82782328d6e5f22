/*
 * LIN transport-protocol configuration holding three read-only collections: TP addresses,
 * connections and nodes. Connections point back into the addresses and nodes through object
 * references.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinTpConfig : ITpConfig, IPackageableElement 
	{
		#region Attribute Variables

		ITpAddressCollection TpAddresss {get;}

		ILinTpConnectionCollection TpConnections {get;}

		ILinTpNodeCollection TpNodes {get;}
		#endregion attributes
	}

}
