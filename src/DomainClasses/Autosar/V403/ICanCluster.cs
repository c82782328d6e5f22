using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Describes a CAN cluster.
	/// </summary>
	public interface ICanCluster : torneTec.DomainClasses.Autosar.V403.IPackageableElement
	{
		/// <summary>
		/// Variants of the physical channel.
		/// </summary>
		ICanClusterConditionalCollection CanClusterVariants { get; }
	}
}
